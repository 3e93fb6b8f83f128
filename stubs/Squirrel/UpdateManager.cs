// Stand-in for Squirrel's UpdateManager, written from InstallHelper's calls: installs the newest
// full package of a release channel (an http(s) URL or a local folder holding RELEASES).
using Microsoft.Win32;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Squirrel
{
    public sealed class UpdateManager : IDisposable
    {
        private const string UninstallRegistryPath = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";

        private readonly string _channel;
        private readonly string _applicationName;
        private readonly string _appDirectory;
        private readonly HttpClient _httpClient = new HttpClient();
        private Version _installedVersion;

        public UpdateManager(string urlOrPath, string applicationName, string rootDirectory)
        {
            _channel = urlOrPath;
            _applicationName = applicationName;
            _appDirectory = Path.Combine(rootDirectory, applicationName);
        }

        /// <summary>
        /// Unlike Squirrel's FullInstall, this stub only unpacks the package's lib files and runs
        /// none of the app's Squirrel install hooks.
        /// </summary>
        public async Task FullInstall(bool silentInstall, Action<int> progress)
        {
            progress?.Invoke(0);
            ZipArchive archive;
            try
            {
                var releases = Encoding.UTF8.GetString(await ReadChannelFile("RELEASES"))
                    .Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Split(' ')[1])
                    .Where(file => file.EndsWith("-full.nupkg", StringComparison.OrdinalIgnoreCase))
                    .Select(file => (File: file, Version: new Version(file.Split('-').Reverse().ElementAt(1))));
                var newest = releases.OrderByDescending(release => release.Version).First();
                _installedVersion = newest.Version;
                archive = new ZipArchive(new MemoryStream(await ReadChannelFile(newest.File)));
            }
            catch (Exception exception)
            {
                throw new InvalidOperationException($"Unable to read the release channel {_channel}: {exception.Message}", exception);
            }
            progress?.Invoke(50);

            var versionDirectory = Path.Combine(_appDirectory, "app-" + _installedVersion);
            using (archive)
            {
                var files = archive.Entries.Where(entry => entry.FullName.StartsWith("lib/") && entry.Name.Length > 0).ToList();
                for (var i = 0; i < files.Count; i++)
                {
                    var relativePath = string.Join("/", files[i].FullName.Split('/').Skip(2));
                    var target = Path.Combine(versionDirectory, relativePath);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    files[i].ExtractToFile(target, true);
                    if (Path.GetExtension(target).Equals(".exe", StringComparison.OrdinalIgnoreCase))
                    {
                        File.Copy(target, Path.Combine(_appDirectory, Path.GetFileName(target)), true);
                    }
                    progress?.Invoke(50 + 50 * (i + 1) / files.Count);
                }
            }
            progress?.Invoke(100);
        }

        /// <summary>
        /// Writes only these four values, whereas Squirrel's entry also holds an icon, a publisher
        /// and a quiet uninstall command.
        /// </summary>
        public Task CreateUninstallerRegistryEntry()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(UninstallRegistryPath + _applicationName))
            {
                key.SetValue("DisplayName", _applicationName);
                key.SetValue("DisplayVersion", _installedVersion.ToString());
                key.SetValue("InstallLocation", _appDirectory);
                key.SetValue("UninstallString", Path.Combine(_appDirectory, "Update.exe") + " --uninstall");
            }
            return Task.CompletedTask;
        }

        public void CreateShortcutsForExecutable(string exeName, ShortcutLocation locations, bool updateOnly)
        {
            foreach (var location in new[] { ShortcutLocation.StartMenu, ShortcutLocation.Desktop }.Where(l => locations.HasFlag(l)))
            {
                var folder = Environment.GetFolderPath(location == ShortcutLocation.Desktop
                    ? Environment.SpecialFolder.DesktopDirectory
                    : Environment.SpecialFolder.StartMenu);
                if (string.IsNullOrEmpty(folder))
                {
                    continue;
                }

                var shortcut = Path.Combine(folder, Path.GetFileNameWithoutExtension(exeName) + ".url");
                if (updateOnly && !File.Exists(shortcut))
                {
                    continue;
                }

                Directory.CreateDirectory(folder);
                // Writes a .url internet shortcut pointing at the exe, unlike Squirrel, which
                // creates .lnk shell links.
                File.WriteAllText(shortcut, "[InternetShortcut]\r\nURL=" + new Uri(Path.Combine(_appDirectory, exeName)).AbsoluteUri + "\r\n");
            }
        }

        public void Dispose()
        {
            _httpClient.Dispose();
        }

        private async Task<byte[]> ReadChannelFile(string name)
        {
            if (_channel.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || _channel.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return await _httpClient.GetByteArrayAsync(_channel.TrimEnd('/') + "/" + name);
            }

            return File.ReadAllBytes(Path.Combine(_channel, name));
        }
    }
}
