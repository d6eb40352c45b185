/*
 * Downloads a file over HTTP into a local file while a progress bar advances, and extracts a zip
 * into a folder, replacing files already there. DownloadFile reports failure by returning a
 * message rather than throwing. ExtractDownload shows a message box for errors, except an
 * IOException on the first try, which it returns quietly as false so the caller can retry.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using RWLauncher.Models;

namespace RWLauncher.Helpers
{
    public static class DownloadHelper
    {
        /// <summary>
        /// Downloads the url to the file, the progress bar following the bytes received.
        /// </summary>
        /// <returns>null on success, else the error.</returns>
        public static async Task<string> DownloadFile(string url, string file, ProgressBar progressBar)
        {
            try
            {
                // Reading only the headers first lets the body stream in chunks instead of being
                // buffered whole, so progress can update while it arrives.
                using (var client = new HttpClient())
                using (HttpResponseMessage response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
                {
                    if (!response.IsSuccessStatusCode)
                        return $"{(int)response.StatusCode} {response.ReasonPhrase}: {url}";

                    long? length = response.Content.Headers.ContentLength;
                    long received = 0;
                    var buffer = new byte[81920];
                    int read;

                    using (Stream input = await response.Content.ReadAsStreamAsync())
                    using (FileStream output = File.Create(file))
                    {
                        while ((read = await input.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            await output.WriteAsync(buffer, 0, read);
                            received += read;

                            // With no Content-Length header, length is null and the lifted
                            // comparison is false, so the bar stays put; for example, 40960 of
                            // 163840 bytes sets it to 25.
                            if (length > 0)
                                progressBar.Value = (int)(received * 100 / length.Value);
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // The innermost exception's message is returned, so a failure wrapped by
                // HttpClient reads as its root cause.
                return ex.GetBaseException().Message;
            }
        }

        /// <summary>
        /// Extracts the zip into the folder, its files replacing those already there.
        /// A file that can't be replaced on the first try returns false without a message, so the caller can ask to retry.
        /// </summary>
        public static bool ExtractDownload(Form owner, string zipFile, string folder, bool firstTry, IniFileData iniFileData)
        {
            try
            {
                using (ZipArchive archive = ZipFile.OpenRead(zipFile))
                {
                    foreach (ZipArchiveEntry entry in archive.Entries)
                    {
                        string path = Path.Combine(folder, entry.FullName);

                        // Directory entries have an empty Name and only create their folder, while
                        // a file entry gets its parent folder before extraction.
                        Directory.CreateDirectory(Path.GetDirectoryName(path));

                        if (entry.Name.Length > 0)
                            entry.ExtractToFile(path, true);
                    }
                }

                return true;
            }
            catch (IOException) when (firstTry)
            {
                // Only an IOException on the first try lands here; any other error, or any error
                // on a retry, shows the message box below.
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, @"Extract Download", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
