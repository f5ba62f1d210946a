/*
 * Adds an insertable image source to the host editor. Initialize must run first, since it builds
 * the default settings from the stored options. CreateContent shows the search form with those
 * defaults and returns its image code on OK. EditOptions opens an options form over newly wrapped
 * options.
 */
using WindowsLive.Writer.Api;
using System.Drawing;
using System.Windows.Forms;

namespace InsertLiveSearchImage
{
    [WriterPlugin("606c04a6-7e8e-4cac-87aa-fe837211e1ba"
        , "Insert Live Search Image"
        , ImagePath = "icon.gif", PublisherUrl = "http://publisher.example"
        , Description = "Description"
        , HasEditableOptions = true)]
    [InsertableContentSource("Live Search Image")]
    public class LiveSearchPlugin : ContentSource
    {
        private PluginSettings defaultsettings;
        public override void Initialize(IProperties pluginOptions)
        {
            base.Initialize(pluginOptions);
            // Wrapped once here and reused by each later insert; until Initialize runs it stays
            // null.
            defaultsettings = new PluginSettings(pluginOptions);
        }

        public override DialogResult CreateContent(IWin32Window dialogOwner, ref string newContent)
        {
            using (frmMain myForm = new frmMain(defaultsettings))
            {
                DialogResult result = myForm.ShowDialog();
                // On any other result, newContent keeps its incoming value, but the result still
                // goes back to the caller.
                if (result == DialogResult.OK)
                {
                    newContent = myForm.ImageCode;				//return the image code back here
                }
                return result;
            }
        }


        /// <summary>
        /// Displays the plug-in's options UI to the user.
        /// </summary>
        /// <param name="dialogOwner">Owner for plug-in UI that is being displayed.</param>
        public override void EditOptions(IWin32Window dialogOwner)
        {
            // Built from base.Options on each call rather than reusing the cached defaults; the
            // dialog result is ignored.
            PluginSettings mysettings = new PluginSettings(base.Options);
            using (frmOptions form = new frmOptions(mysettings))
            {
                form.ShowDialog();
            }
        }
    }
}
