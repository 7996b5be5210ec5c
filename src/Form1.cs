/*
 * Runs three environment checks in parallel and shows a tick or cross for each as it completes.
 * Load starts three background tasks: one for the .NET version, one for the OpenGL version and one
 * for URL reachability. Each task reports through a shared Verification object. Its
 * PropertyChanged handlers marshal UI updates to the form's thread and call CompleteCheck. Once
 * Verification reports every check complete, CompleteCheck shows a summary and the OK button. The
 * URL list is filled in the constructor, before Load starts the reachability task.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using MetroFramework.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace RalbeLia
{
    public partial class Form1 : MetroForm
    {
        private const string TargetMeldeLiaVersion = "3.9";
        /// <summary>
        /// URLs checked for reachability. Filled once by ReadTargetUrlFile and read later by the
        /// access task.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _list = new System.Collections.Generic.List<string>();

        private readonly Verification _verification;

        public Form1()
        {
            InitializeComponent();
            _verification = new Verification();
            // All three handlers receive every PropertyChanged event, and each acts only on its
            // own property name.
            _verification.PropertyChanged += DotNetVerificationChanged;
            _verification.PropertyChanged += OpenGlChanged;
            _verification.PropertyChanged += AccessibleChanged;
            // Appends the executing assembly's file version to the designer's "ver " text.
            var info = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            versionLabel.Text += info.FileVersion;
            ReadTargetUrlFile();
        }

        private void ReadTargetUrlFile()
        {
            try
            {
                // The relative path resolves against the current working directory. AddRange runs
                // only after the whole file is read, so a failed read adds nothing before the
                // fallback.
                _list.AddRange(File.ReadAllLines(@".\TargetUrl.csv"));
            }
            catch
            {
                // Any failure to read the file, such as a missing or locked file, falls back to
                // this built-in list.
                _list.Add("https://mfsdk-auth.mapfan.com");
                _list.Add("https://api-map.mapfan.com");
                _list.Add("https://api-vics.mapfan.com");
                _list.Add("https://prod.dispatch-service.example");
                _list.Add("https://cdn.dispatch-service.example");
            }
        }

        private void DotNetVerificationChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "DotNetVersion")
            {
                return;
            }

            // Verification may raise the event from a worker task, so control updates are
            // marshalled to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new SetDotNetResultDelegate(SetDotNetResult));
            }
            else
            {
                SetDotNetResult();
            }

            // Called after every result, because the checks finish in any order and the summary
            // must wait for the last one.
            CompleteCheck();
        }

        private void CompleteCheck()
        {
            // Returns early until Verification reports every check as done.
            if (!_verification.IsCompleteCheck())
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(new SetResultDelegate(SetResult));
                return;
            }

            SetResult();
        }

        /// <summary>
        /// The summary text depends only on whether Verification reports any error, not on which
        /// check failed.
        /// </summary>
        private void SetResult()
        {
            result.Text = _verification.HasError() ? "MeldeLia配車管理簿(ver" + TargetMeldeLiaVersion + ")が正しく動作しない可能性があります。" + Environment.NewLine +
                                                    "画面の指示に従って下さい。"
                              : "MeldeLia配車管理簿(ver" + TargetMeldeLiaVersion + ")をご利用いただけます。";
            metroButton1.Visible = true;
        }

        private void SetDotNetResult()
        {
            dotNetResult.UseCustomForeColor = true;
            if (_verification.DotNetVerification)
            {
                dotNetResult.ForeColor = Color.Green;
                dotNetResult.Text = "✓";
            }
            else
            {
                dotNetResult.ForeColor = Color.Red;
                dotNetResult.Text = "✖";
                // On failure the hint label, hidden by the designer, is shown under the row.
                dotNetDescription.Visible = true;
            }
            dotNetVersion.Text = _verification.DotNetVersion;
            dotNetProgress.Spinning = false;
            dotNetProgress.Visible = false;
        }

        private void OpenGlChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "OpenGLVersion")
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(new SetOpenGlResultDelegate(SetOpenGlResult));
            }
            else
            {
                SetOpenGlResult();
            }

            CompleteCheck();
        }

        private void SetOpenGlResult()
        {
            openGLResult.UseCustomForeColor = true;
            if (_verification.OpenGlVerification)
            {
                openGLResult.ForeColor = Color.Green;
                openGLResult.Text = "✓";
            }
            else
            {
                openGLResult.ForeColor = Color.Red;
                openGLResult.Text = "✖";
                openGlDescription.Visible = true;
            }

            OpenGLVersion.Text = _verification.OpenGlVersion;
            openGLProgress.Spinning = false;
            openGLProgress.Visible = false;
        }

        private void AccessibleChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Accessible")
            {
                return;
            }

            if (InvokeRequired)
            {
                Invoke(new SetAccessResultDelegate(SetAccessResult));
            }
            else
            {
                SetAccessResult();
            }

            CompleteCheck();
        }
        private void SetAccessResult()
        {
            accessResult.UseCustomForeColor = true;
            if (_verification.Accessible)
            {
                accessResult.Text = "✓";
                accessResult.ForeColor = Color.Green;
            }
            else
            {
                accessResult.Text = "✖";
                accessResult.ForeColor = Color.Red;
                accessDescription.Visible = true;
                // The URL button appears only on failure, letting the user open the list of
                // unreachable URLs.
                accessButton.Visible = true;
            }

            accessProgress.Spinning = false;
            accessProgress.Visible = false;
        }

        private string GetOpenGlVersion()
        {
            try
            {
                // Adding the control to the form creates its window and GL context, so
                // GL.GetString has a context to query even after the control is removed. This must
                // run on the UI thread.
                var glControl = new GLControl();
                Controls.Add(glControl);
                Controls.Remove(glControl);
                return GL.GetString(StringName.Version);
            }
            catch (Exception e)
            {
                // The error text is returned as the version string and passed on to
                // CheckOpenGlVersion like a real version.
                return "バージョンが取得できません:" + e.Message;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            DotNetCheck();
            OpenGlCheck();
            AccessCheck();
        }

        private void DotNetCheck()
        {
            // Waits 1 s before checking. The OpenGL task waits 2 s and the access task not at all,
            // so each spinner shows for at least its delay.
            Task.Factory.StartNew(() =>
                                  {
                                      System.Threading.Thread.Sleep(1000);
                                      _verification.CheckDotNetVersion();
                                  }
            );
        }

        private void OpenGlCheck()
        {
            Task.Factory.StartNew(() =>
                                  {
                                      System.Threading.Thread.Sleep(2000);
                                      // GetOpenGlVersion touches form controls, so it is invoked
                                      // on the UI thread. Invoke returns object, hence the
                                      // ToString.
                                      string version = InvokeRequired
                                          ? Invoke(new GetOpenGlVersionDelegate(GetOpenGlVersion)).ToString()
                                          : GetOpenGlVersion();
                                      _verification.CheckOpenGlVersion(version);
                                  }
            );
        }

        private void AccessCheck()
        {
            // Passes the shared list. It is not modified after the constructor, so the task can
            // read it.
            Task.Factory.StartNew(() => { _verification.CheckAccessible(_list); });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush br = new SolidBrush(Color.DarkOrange))
            {
                // Paints a 5-pixel dark orange strip across the full width on top of the base
                // painting.
                e.Graphics.FillRectangle(br, 0, 0, Width, 5);
            }
        }

        private void AccessButton_Click(object sender, EventArgs e)
        {
            // Modal dialog listing the URLs Verification found unreachable. It is disposed when
            // closed.
            using (var dialog = new UrlList(_verification.GetUnAccessibleUrls()))
            {
                dialog.ShowDialog();
            }
        }

        private void MetroButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Delegate types used with Invoke so the methods they wrap run on the UI thread.
        /// </summary>
        private delegate string GetOpenGlVersionDelegate();

        private delegate void SetAccessResultDelegate();

        private delegate void SetDotNetResultDelegate();

        private delegate void SetOpenGlResultDelegate();

        private delegate void SetResultDelegate();
    }
}
