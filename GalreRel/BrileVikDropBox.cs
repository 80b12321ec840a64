/*
 * Wraps three Dropbox operations (upload, download and move) as static async methods. Each method
 * creates its own DropboxClient from the given access token and disposes it when the call
 * finishes. Upload and download build the path by joining folder and file with a slash, and no
 * state is kept between calls.
 */
using Dropbox.Api;
using Dropbox.Api.Files;
using System;
using System.IO;
using System.Threading.Tasks;

namespace GalreRel
{
    public class BrileVikDropBox
    {

        public static async Task Upload(string nAccessToken, string folder, string file, byte[] content)
        {
            using (var dbx = new DropboxClient(nAccessToken))
            {
                // WriteMode.Overwrite replaces any existing file at that path instead of failing
                // on the conflict.
                await dbx.Files.UploadAsync(
                    folder + "/" + file,
                    WriteMode.Overwrite.Instance,
                    false,
                    null,
                    false,
                    new MemoryStream(content));
            }
        }


        public static async Task<byte[]> Download(string nAccessToken, string folder, string file)
        {
            using (var dbx = new DropboxClient(nAccessToken))
            {                
                using (var response = await dbx.Files.DownloadAsync(folder + "/" + file))
                {
                    return await response.GetContentAsByteArrayAsync();
                }
            }
        }

        public static async Task Move(string nAccessToken, string fromPath, string toPath)
        {
            using (var dbx = new DropboxClient(nAccessToken))
            {
                await dbx.Files.MoveAsync(fromPath, toPath);
            }
        }
    }
}
