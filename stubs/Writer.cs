// Stand-in for the writer host and its plug-in API.
using System;
using System.Windows.Forms;
using WindowsLive.Writer.Api;

namespace WindowsLive.Writer.Api
{
    public interface IProperties
    {
        int GetInt(string name, int defaultValue);
        void SetInt(string name, int value);
        bool GetBoolean(string name, bool defaultValue);
        void SetBoolean(string name, bool value);
        string GetString(string name, string defaultValue);
        void SetString(string name, string value);
    }

    public class WriterPluginAttribute : Attribute
    {
        public string ImagePath, PublisherUrl, Description;
        public bool HasEditableOptions;
        public WriterPluginAttribute(string id, string name) { }
    }

    public class InsertableContentSourceAttribute : Attribute { public InsertableContentSourceAttribute(string text) { } }

    public abstract class ContentSource
    {
        public IProperties Options;
        public virtual void Initialize(IProperties pluginOptions) { Options = pluginOptions; }
        public abstract DialogResult CreateContent(IWin32Window dialogOwner, ref string newContent);
        public abstract void EditOptions(IWin32Window dialogOwner);
    }

    public class MemoryProperties : System.Collections.Hashtable, IProperties
    {
        public int GetInt(string name, int defaultValue) => (int)(this[name] ?? defaultValue);
        public void SetInt(string name, int value) => this[name] = value;
        public bool GetBoolean(string name, bool defaultValue) => (bool)(this[name] ?? defaultValue);
        public void SetBoolean(string name, bool value) => this[name] = value;
        public string GetString(string name, string defaultValue) => (string)this[name] ?? defaultValue;
        public void SetString(string name, string value) => this[name] = value;
    }
}

static class Host
{
    static void Main(string[] args)
    {
        ContentSource plugin = (ContentSource)System.Reflection.Assembly.Load("InsertLiveSearchImage").CreateInstance("InsertLiveSearchImage.LiveSearchPlugin");
        plugin.Initialize(new MemoryProperties());
        foreach (string command in args)
        {
            string content = "";
            if (command == "options")
                plugin.EditOptions(null);
            else if (plugin.CreateContent(null, ref content) == DialogResult.OK)
                Console.WriteLine(content);
        }
    }
}
