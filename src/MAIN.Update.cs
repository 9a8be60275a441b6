/*
 * Checks a remote text file for a newer version and installs an update by unpacking a downloaded
 * zip archive over the program's own folder. updatecheck fills the version labels and update log,
 * and it shows the updategb box only when the remote version sorts after currentVersiondate.
 * Updatebutton_Click then downloads and extracts the archive. Both report network failures through
 * displayText instead of throwing.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace GARRINIX
{
    public partial class MAIN
    {
        /// <summary>
        /// Blocks the calling thread until the download ends. GetAwaiter().GetResult() rethrows the
        /// HTTP exception itself rather than an AggregateException, which is what lets the catch
        /// clauses below match.
        /// </summary>
        private void updatecheck()
        {
            versionlabel.Text = currentVersiondate;
            using (var httpClient = new HttpClient())
            {
                try
                {
                    // version.txt: first line the latest version (yyMMdd), then the update log
                    var lines = httpClient.GetStringAsync(updateUrl).ConfigureAwait(false).GetAwaiter().GetResult().Replace("\r", "").Split('\n');
                    // An empty response still splits into one element, so latest becomes "" and
                    // the comparison below reports the current version as up to date.
                    string latest = lines[0].Trim();
                    currentversion.Text = "Current : " + currentVersiondate;
                    Latestversion.Text = "Latest : " + latest;
                    updatelog.Text = string.Join(Environment.NewLine, lines.Skip(1)).Trim();

                    // Equal-length digit strings compare from the left, so the larger number sorts
                    // later: "2401" against "2312" differs first at '4' > '3'.
                    if (string.CompareOrdinal(latest, currentVersiondate) > 0)
                    {
                        updategb.Visible = true;
                    }
                    else
                    {
                        displayText("PU CONNECT is up to date (" + currentVersiondate + ")");
                    }
                }
                catch (HttpRequestException ex)
                {
                    displayText($"Request error: {ex.Message}");
                }
                catch (TaskCanceledException)
                {
                    // HttpClient reports its timeout as TaskCanceledException.
                    displayText("Request error: no answer in time");
                }
            }
        }

        private void Updatebutton_Click(object sender, EventArgs e)
        {
            using (var httpClient = new HttpClient())
            {
                try
                {
                    byte[] zip = httpClient.GetByteArrayAsync(downloadUrl).ConfigureAwait(false).GetAwaiter().GetResult();
                    string folder = AppDomain.CurrentDomain.BaseDirectory;
                    using (var archive = new ZipArchive(new MemoryStream(zip)))
                    {
                        foreach (ZipArchiveEntry entry in archive.Entries)
                        {
                            // Each entry lands below the base folder at its path inside the
                            // archive, and ExtractToFile's true replaces existing files.
                            string path = Path.Combine(folder, entry.FullName);
                            Directory.CreateDirectory(Path.GetDirectoryName(path));
                            // Directory entries have an empty Name, so they only get their folder
                            // created and are not extracted as files.
                            if (entry.Name != "") entry.ExtractToFile(path, true);
                        }
                    }
                    // The running process keeps the code it has loaded, so the new files take
                    // effect only after a restart.
                    updatelog.Text = "Update installed. Please restart PU CONNECT.";
                    displayText("Update installed. Please restart PU CONNECT.");
                }
                catch (HttpRequestException ex)
                {
                    displayText($"Request error: {ex.Message}");
                }
                catch (TaskCanceledException)
                {
                    displayText("Request error: no answer in time");
                }
                catch (IOException ex)
                {
                    displayText($"Update error: {ex.Message}");
                }
            }
        }

        private void updategbclose_Click(object sender, EventArgs e)
        {
            updategb.Visible = false;
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            updatecheck();
        }
    }
}
