/*
 * Drives frmMain against a live search by entering a query and clicking Search. It pumps messages
 * until titles appear, selects the first one and compares ImageCode with the expected linked
 * image. The exit code is 1 on failure.
 */
using System;
using System.Windows.Forms;
using InsertLiveSearchImage;

static class Tests
{
    static int Main()
    {
        PluginSettings settings = new PluginSettings(new WindowsLive.Writer.Api.MemoryProperties());
        settings.LinkToOriginal = true;
        frmMain form = new frmMain(settings);
        form.Show();
        // By the constructor's AddRange order, index 2 is the query box and index 0 the result
        // list.
        form.Controls[2].Text = "apple red";
        form.AcceptButton.PerformClick();
        ListBox list = (ListBox)form.Controls[0];
        // The wait stops after a million DoEvents calls; if no results arrived, selecting index 0
        // then throws.
        for (int i = 0; i < 1e6 && list.Items.Count == 0; i++)
            Application.DoEvents();
        list.SelectedIndex = 0;
        string url = Environment.GetEnvironmentVariable("LIVESEARCH_URL") + "red-apple.png";
        // The expected HTML has no target attribute, so it assumes NewWindow is off.
        int failed = form.ImageCode == "<a href=\"" + url + "\"><img src=\"" + url + "\" alt=\"red-apple\" /></a>" ? 0 : 1;
        Console.WriteLine("{0} passed, {1} failed", 1 - failed, failed);
        return failed;
    }
}
