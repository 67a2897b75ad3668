// Stand-in for the host's SDK, WindowsLive.Writer.Api.dll: only the members the plugin uses.
using System;
using System.Windows.Forms;

namespace WindowsLive.Writer.Api
{
    public class WriterPluginAttribute : Attribute
    {
        /// <summary>
        /// This stub discards id and name, whereas the host's attribute keeps them.
        /// </summary>
        public WriterPluginAttribute(string id, string name)
        {
        }

        public string ImagePath, PublisherUrl, Description;
        public bool HasEditableOptions;
    }

    public class InsertableContentSourceAttribute : Attribute
    {
        public InsertableContentSourceAttribute(string menuText)
        {
        }
    }

    public abstract class ContentSource
    {
        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ref string newContent);
    }
}
