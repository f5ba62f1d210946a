/*
 * Runs an image search for a query the user types or picks, lists the result titles and builds
 * HTML for the chosen image. The constructor fills the query box from the settings'
 * newline-separated history, and each new query is added to the front of both the box and that
 * history. Clicking Search starts an asynchronous request, and its completion handler fills
 * m_results and the list together. ImageCode then reads the selected list index back into
 * m_results, so the two must stay in step. The settings object is shared with the caller, so
 * history changes reach it directly.
 */
using System;
using System.Windows.Forms;
using InsertLiveSearchImage.LiveSearch;

namespace InsertLiveSearchImage
{
    public class frmMain : Form
    {
        private PluginSettings m_settings;
        private Result[] m_results;
        private ComboBox cboQuery = new ComboBox { Dock = DockStyle.Top };
        private Button btnSearch = new Button { Text = "Search", Dock = DockStyle.Top };
        private ListBox lstResults = new ListBox { Dock = DockStyle.Fill };

        public frmMain(PluginSettings settings)
        {
            m_settings = settings;
            // Empty entries are dropped, so a stored "a\n\nb" gives the two items a and b.
            cboQuery.Items.AddRange(settings.PreviousSearches.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            btnSearch.Click += btnSearch_Click;
            // Controls later in this array dock first, so the query box sits at the very top,
            // Search below it, OK at the bottom, and the Fill list takes the remaining space; OK
            // closes a modal dialog with DialogResult.OK.
            Controls.AddRange(new Control[] { lstResults, btnSearch, cboQuery, new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK } });
            // Enter runs a search instead of closing the dialog.
            AcceptButton = btnSearch;
        }

        public string ImageCode
        {
            get
            {
                // With no selection, which includes before any search, the result is an empty
                // string.
                if (lstResults.SelectedIndex < 0)
                {
                    return "";
                }
                Result result = m_results[lstResults.SelectedIndex];
                // For URL u and title t this gives <img src="u" alt="t" />.
                string code = "<img src=\"" + result.Image.ImageURL + "\" alt=\"" + result.Title + "\" />";
                if (m_settings.LinkToOriginal)
                {
                    // The link points to the same URL, and target="_blank" is added only when
                    // NewWindow is set.
                    code = "<a href=\"" + result.Image.ImageURL + (m_settings.NewWindow ? "\" target=\"_blank\">" : "\">") + code + "</a>";
                }
                return code;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            string query = cboQuery.Text;
            // The match is exact, so a repeated query is not added again and the history order
            // stays unchanged.
            if (!cboQuery.Items.Contains(query))
            {
                cboQuery.Items.Insert(0, query);
                // Newest first, matching how the constructor splits and lists it.
                m_settings.PreviousSearches = query + "\n" + m_settings.PreviousSearches;
            }
            LiveSearchService service = new LiveSearchService();
            service.SearchCompleted += (source, args) =>
            {
                // Only the first response is read, matching the single SourceRequest sent below.
                m_results = args.Result.Responses[0].Results;
                // Titles are mapped in array order, so list index i is m_results[i].
                lstResults.DataSource = Array.ConvertAll(m_results, result => result.Title);
            };
            // The integer setting is cast straight to the enum.
            service.SearchAsync(new SearchRequest { Query = query, SafeSearch = (SafeSearchOptions)m_settings.SafeSearch,
                Requests = new[] { new SourceRequest { Source = SourceType.Image, Count = m_settings.MaxResults } } });
        }
    }
}
