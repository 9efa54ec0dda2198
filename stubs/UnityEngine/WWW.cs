// Stand-in for the engine's download (WWW) and for the game's bundle server, neither of which is
// here: a bundle is read from a local folder, with no network call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Caching
    {
        public static bool ready => true;
    }

    /// <summary>
    /// A bundle download. The file is the URL's path under bundleFolder (the BUNDLE_FOLDER setting),
    /// sent at bytesPerSecond of game time, so progress climbs over frames. No folder or no file ends
    /// the download with error set. A URL and version fetched before comes back done at once.
    /// </summary>
    public class WWW : IDisposable
    {
        public static string bundleFolder = Environment.GetEnvironmentVariable("BUNDLE_FOLDER");
        public const int bytesPerSecond = 256;
        internal static readonly HashSet<string> cache = new HashSet<string>();

        private readonly string cacheKey;
        private byte[] bytes;
        private readonly double started;

        private WWW(string url, int version)
        {
            cacheKey = url + "#" + version;
            string path = bundleFolder == null ? null : Path.Combine(bundleFolder, new Uri(url).AbsolutePath.TrimStart('/'));
            if (path == null || !File.Exists(path))
            {
                error = "no bundle at " + (path ?? url + " (BUNDLE_FOLDER is not set)");
                return;
            }
            bytes = File.ReadAllBytes(path);
            started = cache.Contains(cacheKey) ? double.NegativeInfinity : Time.now;
        }

        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url, version);

        public string error { get; }

        public float progress => error != null ? 1f : (float)Math.Min(1, (Time.now - started) * bytesPerSecond / Math.Max(1, bytes.Length));

        public bool isDone
        {
            get
            {
                if (progress < 1) return false;
                if (error == null) cache.Add(cacheKey);
                return true;
            }
        }

        public AssetBundle assetBundle => error == null && isDone ? new AssetBundle(bytes) : null;

        /// <summary>Releases the downloaded bytes; a bundle already taken from assetBundle stays.</summary>
        public void Dispose() => bytes = null;
    }
}
