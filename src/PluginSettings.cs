/*
 * Exposes five plugin settings as typed properties backed by the IProperties store given to the
 * constructor, each stored under its own string key. Getters fall back to a default when no value
 * has been stored, and setters write straight to that store.
 */
using System.Text;
using WindowsLive.Writer.Api;

namespace InsertLiveSearchImage
{
    public class PluginSettings
    {
        private const string SAFESEARCH = "SAFESEARCH";
        private const string MAXRESULTS = "MAXRESULTS";
        private const string LINKTOORIG = "LINKTOORIG";
        private const string NEWWINDOW = "NEWWINDOW";
        private const string PREVIOUS = "PREVIOUSSEARCHES";

        /// <summary>
        /// Every read and write goes to this store, so nothing is cached here.
        /// </summary>
        private IProperties m_properties;

        public PluginSettings(IProperties properties)
        {
            m_properties = properties;
        }

        public int SafeSearch
        {
            // Returns 1 when unset; stored ints get no range check.
            get { return m_properties.GetInt(SAFESEARCH, 1); }
            set { m_properties.SetInt(SAFESEARCH, value); }
        }

        public int MaxResults
        {
            get { return m_properties.GetInt(MAXRESULTS, 1); }
            set { m_properties.SetInt(MAXRESULTS, value); }
        }

        public bool LinkToOriginal
        {
            get { return m_properties.GetBoolean(LINKTOORIG, false); }
            set { m_properties.SetBoolean(LINKTOORIG, value); }
        }

        public bool NewWindow
        {
            get { return m_properties.GetBoolean(NEWWINDOW, false); }
            set { m_properties.SetBoolean(NEWWINDOW, value); }
        }

        public string PreviousSearches
        {
            // Returns an empty string when nothing is stored.
            get { return m_properties.GetString(PREVIOUS, ""); }
            set { m_properties.SetString(PREVIOUS, value); }
        }
    }
}
