// Stand-in for Dropbox.Api (not served here): DropboxClient.Files upload, download and move on a
// local folder. The folder is named by the environment variable SYLARIX_DROPBOX_ROOT (default: a
// "dropbox" folder under the system temp folder); the access token is not checked.
using System;
using System.IO;
using System.Threading.Tasks;
using Dropbox.Api.Files;

namespace Dropbox.Api
{
    public class DropboxClient : IDisposable
    {
        public DropboxClient(string accessToken)
        {
            Files = new FilesUserRoutes(Environment.GetEnvironmentVariable("SYLARIX_DROPBOX_ROOT") ?? Path.Combine(Path.GetTempPath(), "dropbox"));
        }

        public FilesUserRoutes Files { get; }

        public void Dispose()
        {
        }
    }
}

namespace Dropbox.Api.Files
{
    public class WriteMode
    {
        public class Overwrite : WriteMode
        {
            public static readonly Overwrite Instance = new Overwrite();
        }
    }

    public class FileMetadata
    {
        public string PathDisplay { get; set; }
    }

    public class RelocationResult
    {
        public FileMetadata Metadata { get; set; }
    }

    public class DownloadResponse : IDisposable
    {
        private readonly byte[] content;

        internal DownloadResponse(byte[] content)
        {
            this.content = content;
        }

        public Task<byte[]> GetContentAsByteArrayAsync()
        {
            return Task.FromResult(content);
        }

        public void Dispose()
        {
        }
    }

    public class FilesUserRoutes
    {
        private readonly string root;

        internal FilesUserRoutes(string root)
        {
            this.root = root;
        }

        private string Local(string path)
        {
            return Path.Combine(root, path.TrimStart('/'));
        }

        /// <summary>
        /// Unlike Dropbox, which applies the write mode and autorename, this stub ignores mode,
        /// autorename, clientModified and mute and always creates or overwrites the local file.
        /// </summary>
        public async Task<FileMetadata> UploadAsync(string path, WriteMode mode, bool autorename, DateTime? clientModified, bool mute, Stream body)
        {
            string local = Local(path);
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            using (FileStream file = File.Create(local))
                await body.CopyToAsync(file);
            return new FileMetadata { PathDisplay = path };
        }

        /// <summary>
        /// A missing file throws the local file system's exception here, not a Dropbox API error.
        /// </summary>
        public Task<DownloadResponse> DownloadAsync(string path)
        {
            return Task.FromResult(new DownloadResponse(File.ReadAllBytes(Local(path))));
        }

        public Task<RelocationResult> MoveAsync(string fromPath, string toPath)
        {
            string to = Local(toPath);
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Move(Local(fromPath), to);
            return Task.FromResult(new RelocationResult { Metadata = new FileMetadata { PathDisplay = toPath } });
        }
    }
}
