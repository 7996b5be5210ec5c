/*
 * Checks three prerequisites and keeps a verdict for each: the installed .NET Framework 4.x
 * release read from the registry, an OpenGL version string handed in by the caller, and whether
 * each given URL answers. Each Check method sets its result properties, marks its check as done,
 * then raises PropertyChanged, and the checks may run in any order. IsCompleteCheck turns true
 * only after all three have run. HasError is true if any verdict is false. URLs that fail are
 * collected in a list that GetUnAccessibleUrls hands out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace RalbeLia
{
    public class Verification : INotifyPropertyChanged
    {
        private const string NdpKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";
        /// <summary>
        /// Equals the Releases entry paired with "4.5.2", so 4.5.2 or any later release passes.
        /// </summary>
        private const int MinimumRelease = 379893;
        /// <summary>
        /// Milliseconds allowed for each URL request.
        /// </summary>
        private const int RequestTimeout = 5000;
        private static readonly Version MinimumOpenGlVersion = new Version(2, 0);

        // Release values of .NET Framework 4.5 and later, ascending, and the versions they stand for.
        private static readonly int[] Releases = { 378389, 378675, 379893, 393295, 394254, 394802, 460798, 461308, 461808, 528040, 533320 };
        /// <summary>
        /// Versions[i] names Releases[i], so both arrays must keep the same length and order.
        /// </summary>
        private static readonly string[] Versions = { "4.5", "4.5.1", "4.5.2", "4.6", "4.6.1", "4.6.2", "4.7", "4.7.1", "4.7.2", "4.8", "4.8.1" };

        /// <summary>
        /// Kept across calls, so a second CheckAccessible appends to it, and its verdict also
        /// counts earlier failures.
        /// </summary>
        private readonly List<string> _unAccessibleUrls = new List<string>();
        private bool _dotNetChecked;
        private bool _openGlChecked;
        private bool _accessChecked;

        public event PropertyChangedEventHandler PropertyChanged;

        public string DotNetVersion { get; private set; }

        public bool DotNetVerification { get; private set; }

        public string OpenGlVersion { get; private set; }

        public bool OpenGlVerification { get; private set; }

        public bool Accessible { get; private set; }

        public void CheckDotNetVersion()
        {
            object release;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(NdpKey))
            {
                // A missing key leaves release null, which is then treated as release 0.
                release = key == null ? null : key.GetValue("Release");
            }

            // Only an int value, as a DWORD reads back, is used; any other type counts as 0.
            int value = release is int ? (int)release : 0;
            // Finds the highest listed release not above value; e.g. 461000 stops at 460798,
            // giving "4.7", while 0 gives -1.
            int index = Array.FindLastIndex(Releases, r => value >= r);
            DotNetVersion = index < 0 ? "バージョンが取得できません" : Versions[index];
            // The verdict compares against MinimumRelease directly, so a release above the table
            // still passes and shows "4.8.1".
            DotNetVerification = value >= MinimumRelease;
            _dotNetChecked = true;
            // Only this name is raised, although DotNetVerification changed as well.
            OnPropertyChanged("DotNetVersion");
        }

        public void CheckOpenGlVersion(string version)
        {
            OpenGlVersion = version;
            Version parsed;
            // Only a leading "major.minor" is parsed: "4.5 (Compatibility Profile) Mesa" gives 4.5
            // and passes, "1.4" fails, and text without leading digits gives an empty match that
            // TryParse rejects.
            OpenGlVerification = Version.TryParse(Regex.Match(version, @"^\d+\.\d+").Value, out parsed) && parsed >= MinimumOpenGlVersion;
            _openGlChecked = true;
            // Listeners get "OpenGLVersion", which differs in case from the property name; the
            // tests expect this exact string.
            OnPropertyChanged("OpenGLVersion");
        }

        public void CheckAccessible(List<string> urls)
        {
            // Requests run one after another on the calling thread, so each URL can block for up
            // to the timeout.
            foreach (string url in urls)
            {
                if (!IsAccessible(url))
                {
                    _unAccessibleUrls.Add(url);
                }
            }

            // An empty list leaves no failures, so it counts as accessible.
            Accessible = _unAccessibleUrls.Count == 0;
            _accessChecked = true;
            OnPropertyChanged("Accessible");
        }

        public List<string> GetUnAccessibleUrls()
        {
            // Returns the internal list itself, not a copy.
            return _unAccessibleUrls;
        }

        public bool IsCompleteCheck()
        {
            return _dotNetChecked && _openGlChecked && _accessChecked;
        }

        public bool HasError()
        {
            // Verdicts default to false, so this is true for any check that has not run yet.
            return !DotNetVerification || !OpenGlVerification || !Accessible;
        }

        private static bool IsAccessible(string url)
        {
            try
            {
                // An empty or malformed URL throws here and is reported as inaccessible by the
                // last catch.
                WebRequest request = WebRequest.Create(url);
                request.Timeout = RequestTimeout;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                // An error status is still an answer from the server.
                e.Response.Dispose();
                return true;
            }
            catch (Exception)
            {
                // Not a URL, refused, not resolved or timed out.
                return false;
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            // With no subscribers this does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
