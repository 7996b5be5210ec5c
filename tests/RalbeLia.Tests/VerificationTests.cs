/*
 * Tests each check of Verification through its PropertyChanged event. Every handler records the
 * raised name together with the property values at that moment, so the assertions pin both the
 * event name and the values set before it. The .NET check is driven by writing the registry
 * Release value through WithRelease. The access check runs against LocalServer and a port nothing
 * listens on. The last test combines all three checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace RalbeLia.Tests
{
    public class VerificationTests
    {
        /// <summary>
        /// Must match the key that Verification reads.
        /// </summary>
        private const string NdpKey = @"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full";

        [Fact]
        public void DotNetCheckMapsReleaseAndNeeds452()
        {
            var reported = new List<string>();
            var verification = new Verification();
            // The values are read at event time, after the check has set them.
            verification.PropertyChanged += (sender, e) => reported.Add(e.PropertyName + " " + verification.DotNetVersion + " " + verification.DotNetVerification);

            // 528040 maps to "4.8" and is at least 379893, so the verdict is True.
            WithRelease(528040, verification.CheckDotNetVersion);
            // 378389 maps to "4.5" but is below 379893, so the verdict is False.
            WithRelease(378389, verification.CheckDotNetVersion);
            // Null deletes the value, so the release reads as 0, no table entry matches, and the
            // fallback message is shown.
            WithRelease(null, verification.CheckDotNetVersion);

            Assert.Equal(new[] { "DotNetVersion 4.8 True", "DotNetVersion 4.5 False", "DotNetVersion バージョンが取得できません False" }, reported);
        }

        [Fact]
        public void OpenGlCheckNeedsVersion20()
        {
            var reported = new List<string>();
            var verification = new Verification();
            verification.PropertyChanged += (sender, e) => reported.Add(e.PropertyName + " " + verification.OpenGlVersion + " " + verification.OpenGlVerification);

            // OpenGlVersion keeps the whole string, but only "4.5" is compared with 2.0.
            verification.CheckOpenGlVersion("4.5 (Compatibility Profile) Mesa 22.3.6");
            verification.CheckOpenGlVersion("1.4 Mesa 22.3.6");
            // No leading digits, so parsing fails and the verdict is False.
            verification.CheckOpenGlVersion("バージョンが取得できません:no context");

            Assert.Equal(new[]
                         {
                             "OpenGLVersion 4.5 (Compatibility Profile) Mesa 22.3.6 True",
                             "OpenGLVersion 1.4 Mesa 22.3.6 False",
                             "OpenGLVersion バージョンが取得できません:no context False"
                         },
                         reported);
        }

        [Fact]
        public void AccessCheckListsUnreachableUrlsInTheDialog()
        {
            using (var server = new LocalServer())
            {
                // Nothing listens on this port, so the request fails; the empty URL fails in
                // WebRequest.Create.
                string closed = LocalServer.FreeUrl();
                var reported = new List<string>();
                var verification = new Verification();
                verification.PropertyChanged += (sender, e) => reported.Add(e.PropertyName + " " + verification.Accessible);

                verification.CheckAccessible(new List<string> { server.Url, closed, "" });

                // One event is raised for the whole list, not one per URL.
                Assert.Equal(new[] { "Accessible False" }, reported);
                // Failures keep their input order.
                Assert.Equal(new[] { closed, "" }, verification.GetUnAccessibleUrls());
                // The dialog is expected to show each failed URL as one line of metroTextBox1.
                using (var dialog = new UrlList(verification.GetUnAccessibleUrls()))
                {
                    Assert.Equal(new[] { closed, "" }, ((TextBox)dialog.Controls.Find("metroTextBox1", true)[0]).Lines);
                }
            }

            var empty = new Verification();
            // An empty list gives Accessible true.
            empty.CheckAccessible(new List<string>());
            Assert.True(empty.Accessible);
        }

        [Fact]
        public void CompleteOnceAllThreeReportedAndErrorWhenAnyFails()
        {
            var passing = new Verification();
            var failing = new Verification();
            // Both instances read the same release value inside one override.
            WithRelease(528040, () =>
                                {
                                    passing.CheckDotNetVersion();
                                    failing.CheckDotNetVersion();
                                });
            // "2.0" passes because the comparison includes equality.
            passing.CheckOpenGlVersion("2.0 Mesa 22.3.6");
            failing.CheckOpenGlVersion("1.4 Mesa 22.3.6");
            // Still incomplete, since the access check has not run.
            Assert.False(passing.IsCompleteCheck());

            // Empty lists pass, so failing can only fail through its OpenGL check.
            passing.CheckAccessible(new List<string>());
            failing.CheckAccessible(new List<string>());

            Assert.True(passing.IsCompleteCheck());
            Assert.False(passing.HasError());
            Assert.True(failing.IsCompleteCheck());
            Assert.True(failing.HasError());
        }

        // Sets or removes Release in the registry (Mono's file-backed one) around the action, then restores it.
        private static void WithRelease(object release, Action action)
        {
            // CreateSubKey opens the key, or creates it if absent, so the value can be written.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(NdpKey))
            {
                // Null when no value exists; restoring it then deletes the value again.
                object saved = key.GetValue("Release");
                try
                {
                    SetRelease(key, release);
                    action();
                }
                finally
                {
                    // Runs even when the action throws, so later tests see the saved value.
                    SetRelease(key, saved);
                }
            }
        }

        private static void SetRelease(RegistryKey key, object release)
        {
            if (release == null)
            {
                // With false, deleting a value that is absent raises no error.
                key.DeleteValue("Release", false);
            }
            else
            {
                key.SetValue("Release", release);
            }
        }
    }
}
