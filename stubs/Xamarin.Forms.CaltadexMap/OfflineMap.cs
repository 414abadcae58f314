// Stand-in for the map library's offline maps (Xamarin.Forms.CaltadexMap): packages on offer are files of a folder of this machine, downloading copies them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace Xamarin.Forms.CaltadexMap
{
    public enum OfflinePackageType
    {
        City = 0,
        Province = 1,
        Type = Province
    }

    /// <summary>
    /// The state of a package. The second name of a state (Waiting, Doing, Suspend, Error, Default) is
    /// the same state as its first.
    /// </summary>
    public enum OfflinePackageStatus
    {
        None = 0,
        Add = 1,
        DownLoad = 2,
        Pause = 3,
        Unzip = 4,
        Installing = 5,
        Finished = 6,
        Failed = 7,
        Exception = 8,
        Updatable = 9,
        GeneralError = 10,
        FileError = 11,
        DownloadError = 12,
        IncompetenceError = 13,
        AutoUpdateFinished = 14,
        Default = None,
        Waiting = Add,
        Doing = DownLoad,
        Suspend = Pause,
        Error = Failed
    }

    /// <summary>A package on offer; a province lists its cities in Children.</summary>
    public class OfflinePackage
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public long Size { get; set; }

        public OfflinePackageType Type { get; set; }

        public List<OfflinePackage> Children { get; set; } = new List<OfflinePackage>();
    }

    /// <summary>A package that was started: its state and progress in bytes and percent.</summary>
    public class OfflinePackageInfo
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public OfflinePackageStatus Status { get; set; }

        public int TotalSize { get; set; }

        public int CurrentSize { get; set; }

        public int Ration { get; set; }

        public bool IsUpdate { get; set; }

        public DateTime FinishedTime { get; set; }
    }

    public class OfflineMapDownloadingEventArgs : EventArgs
    {
        public int CityID { get; }

        public OfflineMapDownloadingEventArgs(int cityId)
        {
            CityID = cityId;
        }
    }

    public class OfflineMapHasUpdateEventArgs : EventArgs
    {
        public int CityID { get; }

        public OfflineMapHasUpdateEventArgs(int cityId)
        {
            CityID = cityId;
        }
    }

    public interface IOfflineMap
    {
        /// <summary>Every package on offer.</summary>
        List<OfflinePackage> AllList { get; }

        /// <summary>The packages started so far, with their state.</summary>
        List<OfflinePackageInfo> Current { get; }

        event EventHandler<OfflineMapDownloadingEventArgs> Downloading;

        event EventHandler<OfflineMapHasUpdateEventArgs> HasUpdate;

        void Start(int id);

        void Pause(int id);

        void Update(int id);

        void Remove(int id);
    }

    /// <summary>
    /// The packages on offer are in DataFolder/offline/source: a file "&lt;id&gt;_&lt;name&gt;.&lt;ext&gt;" is a city, a folder
    /// "&lt;id&gt;_&lt;name&gt;" a province holding its cities. Downloading one copies it into DataFolder/offline/installed.
    /// </summary>
    public class OfflineMap : IOfflineMap
    {
        private const int Chunk = 64 * 1024;

        private readonly object sync = new object();
        private List<OfflinePackageInfo> infos;

        public event EventHandler<OfflineMapDownloadingEventArgs> Downloading;

        public event EventHandler<OfflineMapHasUpdateEventArgs> HasUpdate;

        private static string Root => Path.Combine(FormsCaltadexMap.DataFolder, "offline");
        private static string SourceFolder => Path.Combine(Root, "source");
        private static string InstalledFolder => Path.Combine(Root, "installed");
        private static string StateFile => Path.Combine(Root, "state.json");

        public List<OfflinePackage> AllList
        {
            get
            {
                var list = new List<OfflinePackage>();
                if (!Directory.Exists(SourceFolder)) return list;
                foreach (string dir in Directory.GetDirectories(SourceFolder).OrderBy(d => d))
                {
                    var province = Describe(dir, OfflinePackageType.Province);
                    if (province == null) continue;
                    province.Children = Directory.GetFiles(dir).OrderBy(f => f).Select(f => Describe(f, OfflinePackageType.City)).Where(p => p != null).ToList();
                    province.Size = province.Children.Sum(c => c.Size);
                    list.Add(province);
                }
                list.AddRange(Directory.GetFiles(SourceFolder).OrderBy(f => f).Select(f => Describe(f, OfflinePackageType.City)).Where(p => p != null));
                return list;
            }
        }

        /// <summary>Reading the list also marks finished packages whose source changed since as IsUpdate (raising HasUpdate).</summary>
        public List<OfflinePackageInfo> Current
        {
            get
            {
                var updated = new List<int>();
                List<OfflinePackageInfo> list;
                lock (sync)
                {
                    foreach (var info in Infos.Where(i => i.Status == OfflinePackageStatus.Finished && !i.IsUpdate))
                    {
                        var files = SourceFiles(info.ID);
                        if (files.Count > 0 && files.Max(f => File.GetLastWriteTimeUtc(f)) > info.FinishedTime)
                        {
                            info.IsUpdate = true;
                            updated.Add(info.ID);
                        }
                    }
                    if (updated.Count > 0) Save();
                    list = Infos.ToList();
                }
                foreach (int id in updated)
                    HasUpdate?.Invoke(this, new OfflineMapHasUpdateEventArgs(id));
                return list;
            }
        }

        /// <summary>Adds the package and downloads it, or resumes it; a package that is finished or under way is left alone.</summary>
        public void Start(int id)
        {
            OfflinePackageInfo info;
            lock (sync)
            {
                info = Infos.FirstOrDefault(i => i.ID == id);
                if (info == null)
                {
                    var package = AllList.SelectMany(p => new[] { p }.Concat(p.Children)).FirstOrDefault(p => p.ID == id);
                    if (package == null) return;
                    info = new OfflinePackageInfo { ID = id, Name = package.Name, TotalSize = (int)package.Size, Status = OfflinePackageStatus.Add };
                    Infos.Add(info);
                }
                else if (info.Status == OfflinePackageStatus.Finished || info.Status == OfflinePackageStatus.DownLoad)
                {
                    return;
                }
                else
                {
                    info.Status = OfflinePackageStatus.Add;
                }
                Save();
            }
            Raise(id);
            Task.Run(() => Download(info));
        }

        public void Pause(int id)
        {
            lock (sync)
            {
                var info = Infos.FirstOrDefault(i => i.ID == id);
                if (info == null || (info.Status != OfflinePackageStatus.Add && info.Status != OfflinePackageStatus.DownLoad)) return;
                info.Status = OfflinePackageStatus.Pause;
                Save();
            }
            Raise(id);
        }

        /// <summary>Downloads a finished package again from its changed source.</summary>
        public void Update(int id)
        {
            OfflinePackageInfo info;
            lock (sync)
            {
                info = Infos.FirstOrDefault(i => i.ID == id);
                if (info == null || !info.IsUpdate) return;
                info.IsUpdate = false;
                info.CurrentSize = 0;
                info.Ration = 0;
                info.TotalSize = (int)SourceFiles(id).Sum(f => new FileInfo(f).Length);
                info.Status = OfflinePackageStatus.Add;
                Save();
            }
            Raise(id);
            Task.Run(() => Download(info));
        }

        /// <summary>Stops the package if it is under way and deletes it.</summary>
        public void Remove(int id)
        {
            lock (sync)
            {
                var info = Infos.FirstOrDefault(i => i.ID == id);
                if (info == null) return;
                info.Status = OfflinePackageStatus.None;
                Infos.Remove(info);
                string folder = Path.Combine(InstalledFolder, id.ToString());
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
                Save();
            }
        }

        /// <summary>Copies the package's files in chunks from where it stopped, until it is done, paused or removed.</summary>
        private void Download(OfflinePackageInfo info)
        {
            lock (sync)
            {
                if (info.Status != OfflinePackageStatus.Add) return;
                info.Status = OfflinePackageStatus.DownLoad;
            }
            Raise(info.ID);
            try
            {
                var files = SourceFiles(info.ID);
                if (files.Count == 0) throw new FileNotFoundException("offline package " + info.ID + " is no longer on offer");
                string folder = Path.Combine(InstalledFolder, info.ID.ToString());
                Directory.CreateDirectory(folder);
                long position = 0;
                var buffer = new byte[Chunk];
                foreach (string file in files)
                {
                    long length = new FileInfo(file).Length;
                    if (info.CurrentSize >= position + length)
                    {
                        position += length;
                        continue;
                    }
                    long skip = info.CurrentSize - position;
                    using (var input = File.OpenRead(file))
                    using (var output = new FileStream(Path.Combine(folder, Path.GetFileName(file)), FileMode.OpenOrCreate))
                    {
                        input.Seek(skip, SeekOrigin.Begin);
                        output.SetLength(skip);
                        output.Seek(skip, SeekOrigin.Begin);
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            lock (sync)
                            {
                                if (info.Status != OfflinePackageStatus.DownLoad) return;
                                output.Write(buffer, 0, read);
                                info.CurrentSize += read;
                                info.Ration = info.TotalSize == 0 ? 100 : (int)(100L * info.CurrentSize / info.TotalSize);
                            }
                            Raise(info.ID);
                        }
                    }
                    position += length;
                }
                lock (sync)
                {
                    if (info.Status != OfflinePackageStatus.DownLoad) return;
                    info.Status = OfflinePackageStatus.Finished;
                    info.Ration = 100;
                    info.FinishedTime = DateTime.UtcNow;
                    Save();
                }
            }
            catch (IOException)
            {
                lock (sync)
                {
                    info.Status = OfflinePackageStatus.Failed;
                    Save();
                }
            }
            Raise(info.ID);
        }

        private void Raise(int id)
        {
            Downloading?.Invoke(this, new OfflineMapDownloadingEventArgs(id));
        }

        private List<OfflinePackageInfo> Infos
        {
            get
            {
                if (infos != null) return infos;
                infos = File.Exists(StateFile)
                    ? JsonSerializer.Deserialize<List<OfflinePackageInfo>>(File.ReadAllText(StateFile))
                    : new List<OfflinePackageInfo>();
                // a download cut off by the end of the program waits to be resumed
                foreach (var info in infos.Where(i => i.Status == OfflinePackageStatus.Add || i.Status == OfflinePackageStatus.DownLoad))
                    info.Status = OfflinePackageStatus.Pause;
                return infos;
            }
        }

        private void Save()
        {
            Directory.CreateDirectory(Root);
            File.WriteAllText(StateFile, JsonSerializer.Serialize(infos));
        }

        /// <summary>The source files of a package: one file for a city, the files of its folder for a province.</summary>
        private static List<string> SourceFiles(int id)
        {
            if (!Directory.Exists(SourceFolder)) return new List<string>();
            string dir = Directory.GetDirectories(SourceFolder).FirstOrDefault(d => IdOf(d) == id);
            if (dir != null) return Directory.GetFiles(dir).Where(f => IdOf(f) != null).OrderBy(f => f).ToList();
            string file = Directory.GetFiles(SourceFolder).Concat(Directory.GetDirectories(SourceFolder).SelectMany(Directory.GetFiles))
                .FirstOrDefault(f => IdOf(f) == id);
            return file == null ? new List<string>() : new List<string> { file };
        }

        private static OfflinePackage Describe(string path, OfflinePackageType type)
        {
            int? id = IdOf(path);
            if (id == null) return null;
            string name = Path.GetFileNameWithoutExtension(path);
            return new OfflinePackage
            {
                ID = id.Value,
                Name = name.Substring(name.IndexOf('_') + 1),
                Size = type == OfflinePackageType.City ? new FileInfo(path).Length : 0,
                Type = type
            };
        }

        /// <summary>The id in a name "&lt;id&gt;_&lt;name&gt;", or null for any other name.</summary>
        private static int? IdOf(string path)
        {
            string name = Path.GetFileName(path);
            int cut = name.IndexOf('_');
            return cut > 0 && int.TryParse(name.Substring(0, cut), out int id) ? id : (int?)null;
        }
    }
}
