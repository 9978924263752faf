using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace MovieThumb.Tests
{
    /// <summary>
    /// Drives the real frmMain through its controls, against the stand-ins of stubs/ on the
    /// ports that the program's settings and app.config name.
    /// </summary>
    [TestFixture]
    public class FrmMainTests
    {
        private static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
        private Process _imageSearch;
        private readonly List<string> _dialogs = new List<string>();
        private System.Windows.Forms.Timer _answerer;
        private string _answer;
        private string _typed;
        private frmMain _form;
        private string _videos;

        [TestFixtureSetUp]
        public void StartImageSearch()
        {
            _imageSearch = StartStub(8081, "imagesearch.py", Path.Combine(Root, "stubs/images"));
        }

        [TestFixtureTearDown]
        public void StopImageSearch()
        {
            Stop(_imageSearch);
        }

        [SetUp]
        public void SetUp()
        {
            _videos = Path.Combine(Path.GetTempPath(), "moviethumb-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_videos);
            _dialogs.Clear();
            _answer = "OK";
            _typed = null;
            _answerer = new System.Windows.Forms.Timer { Interval = 100 };
            _answerer.Tick += AnswerDialogs;
            _answerer.Start();
        }

        [TearDown]
        public void TearDown()
        {
            _answerer.Dispose();
            if (_form != null && !_form.IsDisposed)
                _form.Close();
            Directory.Delete(_videos, true);
        }

        #region Helpers
        private static Process StartStub(int port, string script, params string[] args)
        {
            Process stub = Process.Start(new ProcessStartInfo("python3",
                String.Join(" ", new[] { Path.Combine(Root, "stubs", script), port.ToString() }.Concat(args)))
                                             { UseShellExecute = false, RedirectStandardError = true });
            stub.BeginErrorReadLine();
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return stub;
                }
                catch (SocketException)
                {
                    Thread.Sleep(50);
                }
            }
            Stop(stub);
            throw new Exception("stub " + script + " did not start");
        }

        private static void Stop(Process stub)
        {
            if (!stub.HasExited)
                stub.Kill();
            stub.WaitForExit();
        }

        private string Video(string name)
        {
            string path = Path.Combine(_videos, name);
            File.WriteAllText(path, "");
            return path;
        }

        private frmMain Open(params string[] args)
        {
            _form = new frmMain(args);
            _form.Show();
            Pump();
            return _form;
        }

        /// <summary>Lets the form handle its messages (the boxes arrive through Invoke) for a while.</summary>
        private static void Pump(int milliseconds = 1500)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)_form.Controls.Find(name, true).Single();
        }

        private ToolStripMenuItem Menu(string name)
        {
            return Find<MenuStrip>("menuStrip1").Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(m => m.Name == name);
        }

        private string Status()
        {
            return Find<StatusStrip>("statusStrip1").Items["statusLabel"].Text;
        }

        private IEnumerable<string> FileNames()
        {
            return Find<ComboBox>("combFiles").Items.Cast<ComboBoxItem>().Select(i => i.Name);
        }

        private List<Box> Boxes()
        {
            return Find<FlowLayoutPanel>("pnlPics").Controls.Cast<Box>().ToList();
        }

        private CheckBox CheckBoxOf(Box box)
        {
            return (CheckBox)box.Controls.Find("chkSelect", false).Single();
        }

        private void Search(string query)
        {
            Find<TextBox>("txtSearch").Text = query;
            Find<Button>("btnGo").PerformClick();
            Pump();
        }

        /// <summary>
        /// Answers every dialog that opens with the button named by _answer (or closes it), after
        /// typing _typed into its editable combos, and records its text, so that no test waits on
        /// a dialog.
        /// </summary>
        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                _dialogs.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                foreach (ComboBox combo in All<ComboBox>(dialog).Where(c => _typed != null && c.DropDownStyle == ComboBoxStyle.DropDown))
                    combo.Text = _typed;
                Button button = All<Button>(dialog).FirstOrDefault(b => b.Text.Replace("&", "") == _answer);
                if (button != null)
                    button.PerformClick();
                else
                    dialog.Close();
            }
        }

        private static IEnumerable<T> All<T>(Control parent)
        {
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(All<T>));
        }
        #endregion

        [Test]
        public void StartedWithAFolderListsItsVideosOneLevelDeepWithCleanedTitles()
        {
            Video("My_Movie.720p.x264.avi");
            Video("Other-Film.DVDRip.MKV");
            Video("notes.txt");
            Directory.CreateDirectory(Path.Combine(_videos, "sub"));
            File.WriteAllText(Path.Combine(_videos, "sub/deep.avi"), "");

            Open(_videos);

            CollectionAssert.AreEquivalent(new[] { "my movie", "other film " }, FileNames());
            Assert.AreEqual("Files found: (2)", Find<Label>("lblFilesFound").Text);
        }

        [Test]
        public void AFolderWithAnotherAttributeIsStillOpenedAsAFolder()
        {
            string hidden = Directory.CreateDirectory(Path.Combine(_videos, ".hidden")).FullName;
            File.WriteAllText(Path.Combine(hidden, "sample_movie.avi"), "");

            Open(hidden);

            CollectionAssert.AreEqual(new[] { "sample movie" }, FileNames());
        }

        [Test]
        public void StartedWithFilesListsOnlyTheSupportedOnes()
        {
            Open(Video("a_movie.mp4"), Video("cover.png"));

            ComboBox files = Find<ComboBox>("combFiles");
            Assert.AreEqual(1, files.Items.Count);
            Assert.AreEqual(Path.Combine(_videos, "a_movie.mp4"), ((ComboBoxItem)files.Items[0]).Id);
        }

        [Test]
        public void OnlyVideoFilesWithoutPictureLeavesOutAVideoWithItsJpeg()
        {
            Video("has_cover.avi");
            Video("has_cover.jpg");
            Video("no_cover.avi");
            Open(_videos);
            ToolStripMenuItem only = Menu("onlyVideoFilesWithoutPictureToolStripMenuItem");

            only.PerformClick();
            Assert.IsFalse(only.Checked);
            Assert.AreEqual(2, Find<ComboBox>("combFiles").Items.Count);

            only.PerformClick();
            Assert.IsTrue(only.Checked);
            CollectionAssert.AreEqual(new[] { "no cover" }, FileNames());
        }

        [Test]
        public void OpenDirectoryAndOpenVideoFileListTheChosenVideos()
        {
            Video("sample_movie.avi");
            Video("My_Movie.720p.x264.avi");
            Open();
            Properties.Settings.Default.LastDirectoryUsed = _videos;

            Menu("mnuOpenDirectory").PerformClick();
            Assert.AreEqual(2, Find<ComboBox>("combFiles").Items.Count);

            _answer = "Open";
            _typed = Path.Combine(_videos, "sample_movie.avi");
            Menu("mnuOpenVideoFile").PerformClick();
            CollectionAssert.AreEqual(new[] { "sample movie" }, FileNames());
        }

        [Test]
        public void WidthHeightAndColourComeBackAfterQuit()
        {
            Open();
            Find<TextBox>("txtResizeWidth").Text = "321";
            Find<TextBox>("txtResizeHeight").Text = "123";
            Find<Label>("lblColor").BackColor = Color.FromArgb(10, 20, 30);
            Menu("mnuQuit").PerformClick();

            Properties.Settings.Default.ResizeWidth = "lost";
            Properties.Settings.Default.Reload();
            Open();

            Assert.AreEqual("321", Find<TextBox>("txtResizeWidth").Text);
            Assert.AreEqual("123", Find<TextBox>("txtResizeHeight").Text);
            Assert.AreEqual(Color.FromArgb(10, 20, 30).ToArgb(), Find<Label>("lblColor").BackColor.ToArgb());
        }

        [Test]
        public void AboutShowsTheProgramAndItsVersion()
        {
            Open();

            Menu("mnuAbout").PerformClick();

            CollectionAssert.AreEqual(new[] { "About MovieThumb" }, _dialogs);
        }

        [Test]
        public void GoShowsOneBoxPerPictureWidestFirst()
        {
            Open();

            Search("sample movie");

            CollectionAssert.AreEqual(new[] { "W:640 - H:900", "W:300 - H:420", "W:120 - H:170" },
                                      Boxes().Select(b => b.SizeInfo));
            Assert.AreEqual("sample movie dvd poster", Boxes()[0].Title);
            Assert.AreEqual("3 pictures found", Status());
        }

        [Test]
        public void ASizeAsksForThatSizeOnlyAndNoMatchLeavesThePanelEmpty()
        {
            Open();
            Find<TextBox>("txtSearch").Text = "sample movie";

            Find<ComboBox>("combSize").SelectedItem = "large";
            Pump();
            CollectionAssert.AreEqual(new[] { "W:300 - H:420" }, Boxes().Select(b => b.SizeInfo));

            Search("no such picture");
            Assert.IsEmpty(Boxes());
        }

        [Test]
        public void StartedWithAFolderSearchesTheFirstVideosTitle()
        {
            Video("sample_movie.avi");

            Open(_videos);

            Assert.AreEqual("sample movie DVD", Find<TextBox>("txtSearch").Text);
            Assert.AreEqual(3, Boxes().Count);
        }

        [Test]
        public void IncludeAdultImagesBringsInTheAdultPictures()
        {
            Open();

            Menu("mnuSafeOff").PerformClick();
            Search("sample movie");

            Assert.IsTrue(Boxes().Any(b => b.Title == "sample movie dvd uncut"));
            Assert.AreEqual(4, Boxes().Count);
        }

        [Test]
        public void CheckingABoxUnchecksTheOthers()
        {
            Open();
            Search("sample movie");

            CheckBoxOf(Boxes()[0]).Checked = true;
            CheckBoxOf(Boxes()[2]).Checked = true;

            CollectionAssert.AreEqual(new[] { false, false, true }, Boxes().Select(b => b.IsChecked));
        }

        [Test]
        public void SaveWritesTheResizedPictureBesideTheVideoAndKeepsAnExistingOne()
        {
            Open(Video("sample_movie.avi"));
            Find<TextBox>("txtResizeWidth").Text = "100";
            Find<TextBox>("txtResizeHeight").Text = "150";
            Find<Label>("lblColor").BackColor = Color.Red;
            CheckBoxOf(Boxes()[0]).Checked = true;

            Find<Button>("btnSave").PerformClick();
            Menu("mnuSave").PerformClick();

            using (Bitmap saved = new Bitmap(Path.Combine(_videos, "sample_movie.jpg")))
            {
                Assert.AreEqual(new Size(100, 150), saved.Size);
                // The 640 x 900 poster fills the width; the bands above and below are background.
                Color band = saved.GetPixel(50, 1), picture = saved.GetPixel(50, 75);
                Assert.IsTrue(band.R > 200 && band.G < 60, "band " + band);
                Assert.IsTrue(picture.G > 150, "picture " + picture);
            }
            Assert.IsTrue(File.Exists(Path.Combine(_videos, "sample_movie_1.jpg")));
        }

        [Test]
        public void SaveWritesIntoTheFolderChosenWithTheFolderButtonOrTyped()
        {
            string chosen = Directory.CreateDirectory(Path.Combine(_videos, "covers")).FullName;
            Open(Video("sample_movie.avi"));
            Properties.Settings.Default.LastDirectoryUsed = chosen;
            Find<TextBox>("txtSearch").Text = "sample movie front";

            // Choosing the folder selects it in the combo, which runs the search again.
            Find<Button>("btnBrowseFolder").PerformClick();
            Pump();
            Assert.AreEqual("sample movie dvd front", Boxes().Single().Title);
            CheckBoxOf(Boxes()[0]).Checked = true;

            Find<Button>("btnSave").PerformClick();

            Assert.IsTrue(File.Exists(Path.Combine(chosen, "sample_movie.jpg")));
            Assert.IsFalse(File.Exists(Path.Combine(_videos, "sample_movie.jpg")));

            // A path typed into the combo clears its selection.
            string typed = Directory.CreateDirectory(Path.Combine(_videos, "typed")).FullName;
            Find<ComboBox>("combSaveDirectory").SelectedIndex = -1;
            Find<ComboBox>("combSaveDirectory").Text = typed;
            Pump();
            CheckBoxOf(Boxes()[0]).Checked = true;
            Find<Button>("btnSave").PerformClick();
            Assert.IsTrue(File.Exists(Path.Combine(typed, "sample_movie.jpg")));
            Assert.IsFalse(File.Exists(Path.Combine(_videos, "sample_movie.jpg")));
        }

        [Test]
        public void SaveWarnsAndWritesNothingWithoutADirectoryOrAWidth()
        {
            Open(Video("sample_movie.avi"));

            // A path typed into the combo clears its selection.
            Find<ComboBox>("combSaveDirectory").SelectedIndex = -1;
            Find<ComboBox>("combSaveDirectory").Text = Path.Combine(_videos, "missing");
            Pump();
            CheckBoxOf(Boxes()[0]).Checked = true;
            Find<Button>("btnSave").PerformClick();
            Find<ComboBox>("combSaveDirectory").SelectedIndex = 0;
            Pump();
            CheckBoxOf(Boxes()[0]).Checked = true;
            Find<TextBox>("txtResizeWidth").Text = "";
            Find<Button>("btnSave").PerformClick();

            CollectionAssert.AreEqual(new[] { "Destination directory doesn't exists! Please correct this.",
                                              "Please set a correct Width and Height for Resizing!" }, _dialogs);
            CollectionAssert.AreEqual(new[] { "sample_movie.avi" }, Directory.GetFiles(_videos).Select(Path.GetFileName));
        }

        [Test]
        public void PopcornHourShowsTheSizeAndWarnsWhenItIsNotANumber()
        {
            Open();
            Find<TextBox>("txtResizeWidth").Text = "300";
            Find<TextBox>("txtResizeHeight").Text = "400";
            Menu("mnuPopcornHour").PerformClick();
            Find<TextBox>("txtResizeWidth").Text = "wide";
            Menu("mnuPopcornHour").PerformClick();

            CollectionAssert.AreEqual(new[] { "Popcorn Hour", "Please set a correct Width and Height for Resizing!" }, _dialogs);
        }

        [Test]
        public void AHigherVersionOnTheServiceAsksToDownloadIt()
        {
            Process service = StartStub(8082, "versionservice.py", "MovieThumb=1.1.0.0");
            try
            {
                _answer = "No";
                Open();
            }
            finally
            {
                Stop(service);
            }

            CollectionAssert.AreEqual(new[] { "A new version is available on Web! Version: 1.1.0.0 Would you like to download it?" }, _dialogs);
        }

        [Test]
        public void TheSameVersionAnUnknownNameOrNoServiceAsksNothing(
            [Values("MovieThumb=1.0.0.0", "OtherProgram=2.0.0.0", null)] string known)
        {
            Process service = known == null ? null : StartStub(8082, "versionservice.py", known);
            try
            {
                _answer = "No";
                Open();
            }
            finally
            {
                if (service != null)
                    Stop(service);
            }

            Assert.IsEmpty(_dialogs);
            Assert.AreEqual("", Status());
        }
    }
}
