/*
 * Finds a picture for each media file and saves it. Paths from the command line or the File menu
 * are filtered to known media extensions and turned into cleaned search phrases. Picking a file
 * runs an image search whose results fill the picture panel as boxes. The search runs
 * synchronously on the UI thread through Common.GetPage, and each response page is parsed with a
 * regular expression into Item objects, deduplicated by URL and sorted widest first. Changing the
 * file, the size or the save directory goes through btnGo.PerformClick, so each clears the panel
 * and searches again. Saving downloads the first checked box's image, resizes it onto the chosen
 * background colour and writes a JPEG; sizes, colour and the last directory persist in application
 * settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
namespace MovieThumb
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lets AddBox be queued with BeginInvoke or Invoke, so boxes are created on the UI thread.
        /// </summary>
        protected delegate void DelegateAddBox(Item item);
        /// <summary>
        /// Matches CheckNewVersion's signature so it can run through the delegate's
        /// BeginInvoke/EndInvoke pair; EndCheckVersion reads it back from AsyncState.
        /// </summary>
        protected delegate bool DelegateCheckNewVersion();
        protected delegate void DelegateDisplayNewVersion(Boolean isNewVersionExist);

        /// <summary>
        /// Lower-case extensions, each with its leading dot, compared against FileInfo.Extension
        /// after the path is lower-cased. A file named "Movie.MKV" yields ".mkv" and matches. Audio
        /// and playlist types are included alongside video.
        /// </summary>
        public static List<string> mediaSupport = new List<string>()
                                                      {
                                                          ".iso", ".flv", ".gxf", ".m1v", ".m2ts", ".m2v", ".m3u", ".m4a",
                                                          ".m4p", ".m4v", ".mka", ".mkv", ".mod", ".mov", ".mp1", ".mp2",
                                                          ".mp3", ".mp4", ".mpeg", ".mpeg1", ".mpeg2", ".mpeg4", ".mpg",
                                                          ".mts", ".mxf", ".ogg", ".ogm", ".oma", ".pls", ".spx", ".ts",
                                                          ".vlc", ".vob", ".wav", ".wma", ".wmv", ".xm", ".xspf", ".flac",
                                                          ".dv", ".dts", ".divx", ".cue", ".bin", ".avi", ".asx", ".asf",
                                                          ".ac3", ".aac", ".a52"
                                                      };

        /// <summary>
        /// Result of the latest search from btnGo_Click.
        /// </summary>
        private Sources _sources;
        private List<Item> _listItems;
        /// <summary>
        /// Paths accepted by the last LoadFiles call that found anything; each becomes one
        /// combFiles entry.
        /// </summary>
        private List<String> files;
        /// <summary>
        /// The last set of paths handed to LoadFiles (startup arguments, opened files or opened
        /// folder), kept so toggling the filter menu can rescan the same set.
        /// </summary>
        private string[] _savedArgs;
        /// <summary>
        /// True only while frmMain_Load fills combSaveDirectory, so that setting its index does not
        /// start a search.
        /// </summary>
        private bool _populating; 
        /// <summary>
        /// Settings override the designer defaults (120 and 180) only when they are non-empty.
        /// LastDirectoryUsed falls back to the first logical drive so the file and folder dialogs
        /// always have a starting path.
        /// </summary>
        public frmMain(string[] args)
        {
            InitializeComponent();

            if (!String.IsNullOrEmpty(Properties.Settings.Default.ResizeWidth))
                txtResizeWidth.Text = Properties.Settings.Default.ResizeWidth;

            if (!String.IsNullOrEmpty(Properties.Settings.Default.ResizeHeight))
                txtResizeHeight.Text = Properties.Settings.Default.ResizeHeight;

            if (String.IsNullOrEmpty(Properties.Settings.Default.LastDirectoryUsed))
                Properties.Settings.Default.LastDirectoryUsed = Directory.GetLogicalDrives()[0];


            lblColor.BackColor = Properties.Settings.Default.LastColor;
                
            _savedArgs = args;
        }

        #region Methods
        /// <summary>
        /// Runs on the calling thread and blocks it during the web service calls, writing progress
        /// to the status bar. Any exception from the service or the version parsing is caught, so a
        /// failed check only clears the status text.
        /// </summary>
        private bool CheckNewVersion()
        {
            statusLabel.Text = "Checking if new version exists... Please wait...";
            statusStrip1.Update();

            bool isNewVersionExist = false;
            try
            {
                WebServiceVersion.WebServiceVersionSoapClient ws = new WebServiceVersion.WebServiceVersionSoapClient();
                int version = ws.GetVersion("MovieThumb");
                string versionString = ws.GetVersionString("MovieThumb");


                if (version != -1)
                {
                    int thisVersion = Convert.ToInt32(Application.ProductVersion.Replace(".", ""));

                    if (version > thisVersion)
                    {
                        string message =
                            "A new version is available on Web! Version: ##VERSION## Would you like to download it?";

                        // Button2 (No) is the default, so pressing Enter declines the download.
                        DialogResult result =
                            MessageBox.Show(this, message.Replace("##VERSION##", versionString), "Update",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,
                                            MessageBoxDefaultButton.Button2);

                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                // Starting a process with a URL as its file name asks the shell to
                                // open it in the default handler; failures are swallowed by the
                                // catch below.
                                Process p = new Process();

                                p.StartInfo.FileName = "http://www.thumbtool.example";
                                p.Start();
                                p.Close();
                                p.Dispose();
                            }
                            catch (Exception)
                            {
                                isNewVersionExist = false;
                            }
                        }
                        
                    }
                }
               ws.Close();
            }
            catch (Exception)
            {
                isNewVersionExist = false;
            }
            statusLabel.Text = "";
            return isNewVersionExist;
        }
        //with delegate asynchrone
        private void EndCheckVersion(IAsyncResult result)
        {
            DelegateCheckNewVersion del = (DelegateCheckNewVersion)result.AsyncState;
            bool isNewVersionExist = del.EndInvoke(result);

            DelegateDisplayNewVersion del2 = new DelegateDisplayNewVersion(DisplayNewVersion);
            del2.BeginInvoke(isNewVersionExist, null, null);

        }

        /// <summary>
        /// Safe to call from any thread: off the UI thread it re-enters itself through Invoke and
        /// waits for the UI thread to show the message.
        /// </summary>
        private void DisplayNewVersion(bool isNewVersionExist)
        {
            if (InvokeRequired)
            {
                Invoke(new DelegateDisplayNewVersion(DisplayNewVersion), new object[] { isNewVersionExist });
            }
            else
            {
                if (isNewVersionExist)
                {
                    MessageBox.Show(this, "A new version is available!", "Update", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Expands each path into media files and fills combFiles with one cleaned search phrase
        /// per file. A folder is scanned one level deep with Directory.GetFiles. With the filter
        /// on, a file is skipped when a ".jpg" with the same base name sits beside it:
        /// "C:\v\Movie.mkv" is dropped if "C:\v\Movie.jpg" exists. An empty array changes nothing,
        /// and when no file passes, the old combo entries and label stay as they were.
        /// </summary>
        private void LoadFiles(string[] args, bool OnlyVideoFilesWithoutPictures)
        {
            if (args.Length > 0)
            {
                // The list is rebuilt on every call with files, so duplicates across args are kept
                // and nothing carries over from earlier loads.
                files = new List<string>();

                foreach (string filename in args)
                {

                    FileInfo file = new FileInfo(filename);


                    // A path is scanned as a directory whatever its other attributes (ReadOnly,
                    // Hidden, Archive ...); anything else goes to the single-file branch.
                    if (Directory.Exists(file.FullName))
                    {
                        foreach (
                            String curFile in Directory.GetFiles(filename))
                        {
                            if (mediaSupport.Exists(e => e.ToLower().CompareTo(new FileInfo(curFile.ToLower()).Extension) == 0)) //file type support test
                            {
                                //we can continue    
                                String fullName = new FileInfo(curFile).FullName;
                                String extension = new FileInfo(curFile).Extension;

                                if (OnlyVideoFilesWithoutPictures == true)
                                {
                                    if (!File.Exists(fullName.Substring(0, fullName.Length - extension.Length) + ".jpg"))
                                        files.Add(curFile);
                                }
                                else
                                {
                                    files.Add(curFile);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A path that is not a folder is tested only by its extension; a missing
                        // file with a supported extension is still added.
                        if (mediaSupport.Exists(e => e.ToLower().CompareTo(new FileInfo(filename.ToLower()).Extension) == 0)) //file type support test
                        {
                            //we can continue    
                            String fullName = new FileInfo(filename).FullName;
                            String extension = new FileInfo(filename).Extension;

                            if (OnlyVideoFilesWithoutPictures == true)
                            {
                                if (!File.Exists(fullName.Substring(0, fullName.Length - extension.Length) + ".jpg"))
                                    files.Add(filename);
                            }
                            else
                            {
                                files.Add(filename);
                            }
                        }
                    }

                }

                if (files.Count > 0)
                {
                    lblFilesFound.Text = "Files found: (" + files.Count + ")";

                    // Clearing resets the selection to -1, so setting SelectedIndex to 0 below
                    // always raises SelectedIndexChanged and starts a search for the first file.
                    combFiles.Items.Clear();
                    //set items
                    foreach (String s in files)
                    {

                        FileInfo file = new FileInfo(s);
                        // The name is lower-cased before the replacements, so every pattern below
                        // is matched in lower case only. Order matters: patterns with separators
                        // go before the bare words, and "-" and "." become spaces last. Example:
                        // "The_Matrix.1999.720p.x264-GRP.mkv" gives "the
                        // matrix.1999.720p.x264-grp", then "the matrix.1999x264-grp", then "the
                        // matrix.1999-grp", and finally "the matrix 1999 grp".
                        string fileName = file.Name.Substring(0, file.Name.Length - file.Extension.Length).ToLower();
                        fileName = fileName.Replace("_", " ");
                        fileName = fileName.Replace("-hd-", "");
                        fileName = fileName.Replace("- hd -", "");
                        fileName = fileName.Replace(".hd.", "");
                        fileName = fileName.Replace(".hdtv.", "");
                        fileName = fileName.Replace("-hdtv-", "");
                        fileName = fileName.Replace("_hdtv_", "");
                        fileName = fileName.Replace("hdtv", "");
                        fileName = fileName.Replace(".720p.", "");
                        fileName = fileName.Replace("- 720p -", "");
                        fileName = fileName.Replace("-720p-", "");
                        fileName = fileName.Replace("_720p_", "");
                        fileName = fileName.Replace("720p", "");
                        fileName = fileName.Replace("1080p", "");
                        fileName = fileName.Replace("1080i", "");
                        fileName = fileName.Replace("bdrrip", "");
                        fileName = fileName.Replace("blu-ray", "");
                        fileName = fileName.Replace("bluray", "");
                        fileName = fileName.Replace("blu ray", "");
                        fileName = fileName.Replace("dvdrip", "");
                        fileName = fileName.Replace("divx", "");
                        fileName = fileName.Replace("xvid", "");
                        fileName = fileName.Replace("screener", "");
                        fileName = fileName.Replace("dvd", "");
                        fileName = fileName.Replace("repack", "");
                        fileName = fileName.Replace("proper", "");
                        fileName = fileName.Replace("x264", "");
                        fileName = fileName.Replace("h264", "");
                        fileName = fileName.Replace("cd 1", "");
                        fileName = fileName.Replace("cd-1", "");
                        fileName = fileName.Replace("cd.1", "");
                        fileName = fileName.Replace("cd 2", "");
                        fileName = fileName.Replace("cd-2", "");
                        fileName = fileName.Replace("cd.2", "");
                        fileName = fileName.Replace("-", " ");
                        fileName = fileName.Replace("...", "");
                        fileName = fileName.Replace("..", ".");
                        fileName = fileName.Replace(".", " ");


                        // Id keeps the full path, which later becomes txtSearch.Tag and names the
                        // saved picture; Name is the cleaned phrase shown in the list.
                        combFiles.Items.Add(new ComboBoxItem(s, fileName));
                    }

                    combFiles.DisplayMember = "name";
                    combFiles.ValueMember = "Id";
                    combFiles.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Clears the panel, runs the whole search synchronously on the UI thread, remembers the
        /// query in settings, then queues one box per result. "ALL" expands to the five named
        /// sizes, each searched in turn.
        /// </summary>
        private void btnGo_Click(object sender, EventArgs e)
        {
            RemoveBoxes();

            Cursor.Current = Cursors.WaitCursor;
            

            if (combSize.Text != "ALL")
                _sources = GetSources(txtSearch.Text, txtSearch.Text, new List<string>() { combSize.Text });
            else
                _sources = GetSources(txtSearch.Text, txtSearch.Text,
                                      new List<string>() { "huge", "xxlarge", "large", "medium", "small" });


            Properties.Settings.Default.LastSearch = txtSearch.Text;
            Properties.Settings.Default.Save();

            pnlPics.Focus();

            FillInPanel(_sources);

            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Removes boxes from the end until the panel is empty, unhooking each handler before
        /// disposal so a disposed box holds no reference back to the form. The cast assumes the
        /// panel holds only Box controls.
        /// </summary>
        private void RemoveBoxes()
        {
            while (pnlPics.Controls.Count > 0)
            {
                var item = (Box)pnlPics.Controls[pnlPics.Controls.Count - 1];
                pnlPics.Controls.Remove(item);

                item.EventCheckedBoxChanged -= box_EventCheckedBoxChanged;

                item.Dispose();
            }
        }

        /// <summary>
        /// Flattens the items of all sources and orders them widest first. An empty Sources adds
        /// nothing. Any exception while merging or queueing shows its message instead of
        /// propagating.
        /// </summary>
        private void FillInPanel(Sources sources)
        {
            if (sources.Count > 0)
            {
                try
                {
                    
                    List<Item> results = new List<Item>();
                    foreach (Source source in sources)
                    {
                        results.AddRange(source.Items);
                    }

                    results.Sort(delegate(Item s1, Item s2)
                                        {
                                            return s2.Width.CompareTo(s1.Width);
                                        });



                    foreach (Item item1  in results)
                    {
                        // Each box is queued through the form's BeginInvoke, so the boxes are added
                        // on the UI thread, in this order, once its message loop runs.
                        BeginInvoke(new DelegateAddBox(AddBox), item1);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds one Box from an Item: the thumbnail URL loads the picture, and the Item itself is
        /// kept on the box for btnSave_Click to download the full image.
        /// </summary>
        private void AddBox(Item item)
        {
            if (InvokeRequired)
            {
                Invoke(new DelegateAddBox(AddBox), new object[] { item });
            }
            else
            {
                Box box = new Box(this);
                box.EventCheckedBoxChanged += box_EventCheckedBoxChanged;
                box.ImageLocation = item.ThumbUrl;
                box.Title = item.Name;
                box.SizeInfo = "W:" + item.Width + " - H:" + item.Height;
                box.Item = item;
                pnlPics.Controls.Add(box);
            }
        }


        /// <summary>
        /// The sender is the CheckBox whose state changed. It is passed to Uncheck on every Box in
        /// the panel, including the box that raised the event.
        /// </summary>
        void box_EventCheckedBoxChanged(object sender)
        {
            CheckBox ch = (CheckBox)sender;

            foreach (Control ctrl in pnlPics.Controls)
            {
                if (ctrl is Box)
                {
                    Box item = (Box)ctrl;

                    item.Uncheck(ch);
                }
            }
        }

        /// <summary>
        /// Queries each requested size page by page and merges all matches into one Items list
        /// inside a single Source. The progress bar and status label are updated per match, with
        /// statusStrip1.Update forcing a repaint because the UI thread is busy here.
        /// </summary>
        private Sources GetSources(String search, string fileName, List<string> sizes)
        {

            Sources sources = new Sources(search, fileName);

            // Only spaces are rewritten, to "+", before the phrase goes into the query string.
            string url = search.Replace(" ", "+");

            Regex reg = null;

            Items allItems = new Items();

            
            progressBar1.Minimum = progressBar1.Value = 0;
            progressBar1.Maximum = 100;
            string statusMessage = "";

            foreach (string size in sizes)
            {
                
                
                // Start offsets 0, 4, 8 ... 56 give 15 page requests per size, so "ALL" makes up
                // to 75 requests.
                for (int i = 0; i < 60; i = i + 4)
                {
                    statusMessage = Common.GetPage(url, i.ToString(), size, mnuSafeOff.Checked);
                    // A page counts as good only if the raw text contains the 200 status marker;
                    // anything else is shown in the status bar and ends the paging for this size,
                    // though the next size is still tried.
                    if (statusMessage.IndexOf("\"responseStatus\": 200") != -1)
                    {
                        reg =
                            new Regex(
                                @"{\""GsearchResultClass\"":\""GimageSearch\""([\s\d\w,\"":/\.\-\\#\;?]*)}");


                        MatchCollection matches = reg.Matches(statusMessage);
                        foreach (Match match in matches)
                        {
                            // Group 1 is the body of one result object; Item builds itself from
                            // it.
                            Item item = new Item(match.Groups[1].Value);

                            // Duplicates are detected by URL, case-insensitively, across all sizes
                            // and pages, so the same picture at two sizes appears once.
                            if (!allItems.Exists(e1 => e1.Url.Equals(item.Url, StringComparison.CurrentCultureIgnoreCase)))
                            {
                                allItems.Add(item);
                            }

                            // The bar grows by 100 whenever its value reaches the maximum, so
                            // Increment never needs a fixed total.
                            if (progressBar1.Value >= progressBar1.Maximum)
                                progressBar1.Maximum += 100;

                            statusLabel.Text = allItems.Count + " pictures found...";
                            progressBar1.Increment(1);
                            statusStrip1.Update();
                        }
                    }
                    else
                    {
                        
                        statusLabel.Text = statusMessage;
                        break; //no need to search anymore
                    }
                }
            }

            allItems.Sort(delegate(Item s1, Item s2)
                                           {
                                               return s2.Width.CompareTo(s1.Width);
                                           });

            // The final count overwrites any error text left in the status bar by a failed page.
            statusLabel.Text = allItems.Count + " pictures found";
            sources.Add(new Source(allItems, null));
            

            // The bar is reset here, so after the search its value is back to zero whatever its
            // maximum grew to.
            progressBar1.Value = 0;
            
            return sources;
        }

        /// <summary>
        /// The menu item is hidden at design time; when checked it shows the raw URL box and its
        /// Debug button together.
        /// </summary>
        private void debugBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (debugBoxToolStripMenuItem.Checked == true)
            {
                txtUrl.Visible = btnDebug.Visible = true;
            }
            else
            {
                txtUrl.Visible = btnDebug.Visible = false;
            }
        }
        #endregion

        #region Designer Events
        /// <summary>
        /// Order matters: combSize gets its index before any files load, the version check blocks
        /// while it talks to the web service, and startup files are loaded with the filter off
        /// whatever the menu shows.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            this.Text = "MovieThumb v." + Application.ProductVersion;
            combSize.SelectedIndex = 0;

            //Check new version
            CheckNewVersion();

            
            LoadFiles(_savedArgs, false);

            // The flag tells combSaveDirectory_SelectedIndexChanged not to start a search while the
            // save directory list is being filled.
            _populating = true;
            // The entry with a null Id stands for "save beside the video"; btnSave_Click tests for
            // that null Id.
            combSaveDirectory.Items.Add(new ComboBoxItem(null, "Same folder as video file..."));
            combSaveDirectory.ValueMember = "id";
            combSaveDirectory.DisplayMember = "name";
            combSaveDirectory.SelectedIndex = 0;
            _populating = false;
        }

        /// <summary>
        /// Picking a file sets the search to its cleaned name plus " DVD", stores the full path in
        /// txtSearch.Tag for btnSave_Click, and runs the search at once. The Tag keeps that path
        /// until another file is picked, even if the query is later edited by hand.
        /// </summary>
        private void combFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem item = (ComboBoxItem)combFiles.SelectedItem;
            if (item != null)
            {
                this.Text = "MovieThumb - [" + item.Id + "]";
                txtSearch.Text = item.Name + " DVD";
                txtSearch.Tag = item.Id;
                Thread.Sleep(100);
                btnGo.PerformClick();
            }
            
        }


        /// <summary>
        /// Validates the destination, then saves only the first checked box. customDestination
        /// stays null only when the "same folder" entry is selected and a video path is known,
        /// which puts the picture beside the video.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {


            string customDestination = null;

            // A chosen folder entry must still exist on disk; the combo is editable, so its text
            // may also have been changed by hand.
            if (combSaveDirectory.SelectedItem != null && ((ComboBoxItem) combSaveDirectory.SelectedItem).Id != null &&
                !Directory.Exists(combSaveDirectory.Text))
            {
                MessageBox.Show(this, "Destination directory doesn't exists! Please correct this.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
            
            // With nothing selected the combo text is a typed path, and it must name an existing
            // folder.
            if (combSaveDirectory.SelectedItem == null && !Directory.Exists(combSaveDirectory.Text))
            {
                MessageBox.Show(this, "Destination directory doesn't exists! Please correct this.", "Save", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            
            // A selected folder entry or a typed path sets customDestination.
            if (combSaveDirectory.SelectedItem != null && ((ComboBoxItem)combSaveDirectory.SelectedItem).Id != null && Directory.Exists(combSaveDirectory.Text))
            {
                customDestination = ((ComboBoxItem)combSaveDirectory.SelectedItem).Id;
            }
            else if (combSaveDirectory.SelectedItem != null && ((ComboBoxItem)combSaveDirectory.SelectedItem).Id == null && txtSearch.Tag == null)
            {
                customDestination = Properties.Settings.Default.LastDirectoryUsed;
            }
            else if (combSaveDirectory.SelectedItem == null)
            {
                customDestination = combSaveDirectory.Text;
            }

            // Only emptiness is checked here; text that is not a number makes Convert.ToInt32
            // throw inside the try below, and its message is shown.
            if (String.IsNullOrEmpty(txtResizeWidth.Text.Trim()) || String.IsNullOrEmpty(txtResizeHeight.Text))
            {
                MessageBox.Show(this, "Please set a correct Width and Height for Resizing!", "Save", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
                


            ImageCodecInfo myImageCodecInfo;
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            myImageCodecInfo = null;
            EncoderParameters myEncoderParameters = new EncoderParameters();
            // Quality 100 is the highest JPEG quality the encoder accepts.
            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            foreach (ImageCodecInfo enc in encoders)
            {
                if (enc.MimeType == "image/jpeg")
                {
                    myImageCodecInfo = enc;
                    break;
                }
            }


            foreach (Control control in pnlPics.Controls)
            {
                Box item = (Box)control;
                
                if (item.IsChecked)
                {
                    // A checked box without an Item ends the loop without saving anything.
                    if(item.Item == null)
                    {
                        break;
                    }

                    PictureBox pictureBox = new PictureBox();
                    Image img = null;
                    try
                    {
                        // The full-size image is downloaded synchronously by PictureBox.Load, then
                        // resized onto the background colour.
                        pictureBox.Load(item.Item.Url);
                        img = Common.ResizeBitmap(pictureBox.Image, Convert.ToInt32(txtResizeWidth.Text),
                                                                Convert.ToInt32(txtResizeHeight.Text), lblColor.BackColor);
                        if (txtSearch.Tag != null)
                        {
                            FileInfo file = new FileInfo(txtSearch.Tag.ToString());
                            String fileName = null;
                            
                            if(customDestination == null)
                            {
                               fileName = file.FullName.Substring(0, file.FullName.Length - file.Extension.Length);

                            }
                            else
                            {
                               fileName = Path.Combine(customDestination, file.Name.Substring(0, file.Name.Length - file.Extension.Length));
                            }

                            // The base name gets the first free suffix: if "Movie.jpg" exists it
                            // tries "Movie_1.jpg", then "Movie_2.jpg", each time appending to the
                            // original base, so an existing picture is never overwritten.
                            int counter = 1;
                            string fileName2 = fileName;
                            while (File.Exists(fileName2 + ".jpg"))
                            {
                                fileName2 = fileName + "_"+ counter;
                                counter++;
                            }
                            img.Save(fileName2 + ".jpg", myImageCodecInfo, myEncoderParameters);

                        }
                        else
                        {
                            
                            saveFileDialog1.FileName = item.Title;
                            saveFileDialog1.Filter = "JPEG (*.jpg;*.jpeg)|*.jpg;*.jpeg";
                            if(customDestination == null)
                                saveFileDialog1.InitialDirectory = Properties.Settings.Default.LastDirectoryUsed;
                            else
                                saveFileDialog1.InitialDirectory = customDestination;

                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                img.Save(saveFileDialog1.FileName, myImageCodecInfo, myEncoderParameters);
                                Properties.Settings.Default.LastDirectoryUsed =
                                    new System.IO.FileInfo(saveFileDialog1.FileName).DirectoryName;

                                Properties.Settings.Default.Save();
                            }
                            saveFileDialog1.Dispose();
                        }
                            
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    if (img != null)
                        img.Dispose();
                    pictureBox.Dispose();
                    // Stops after the first checked box, whether its save succeeded, was cancelled
                    // or failed.
                    break;
                }
            }
        }

        /// <summary>
        /// Accepts any file type in the dialog; LoadFiles drops unsupported extensions and applies
        /// the picture filter from the menu.
        /// </summary>
        private void mnuOpenVideoFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "All Files (*.*)|*.*";
            openFileDialog1.Multiselect = true;
            openFileDialog1.InitialDirectory = Properties.Settings.Default.LastDirectoryUsed;
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string[] files = openFileDialog1.FileNames;

                // The folder of the first selected file becomes the start folder for the next
                // dialog.
                Properties.Settings.Default.LastDirectoryUsed = new FileInfo(files[0]).DirectoryName;
                Properties.Settings.Default.Save();

                _savedArgs = files;
                LoadFiles(files, onlyVideoFilesWithoutPictureToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Scans the chosen folder one level deep and remembers it both in settings and as the set
        /// to rescan when the filter is toggled.
        /// </summary>
        private void mnuOpenDirectory_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = Properties.Settings.Default.LastDirectoryUsed;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string path = folderBrowserDialog1.SelectedPath;

                Properties.Settings.Default.LastDirectoryUsed = path;
                Properties.Settings.Default.Save();

                _savedArgs = new string[] { path };
                LoadFiles(new string[] { path }, onlyVideoFilesWithoutPictureToolStripMenuItem.Checked);
            }
        }

        /// <summary>
        /// Persists the resize text, which may be non-numeric, and the colour, then disposes the
        /// form. Closing the window also runs this handler, so settings are saved on either path.
        /// </summary>
        private void mnuQuit_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.ResizeWidth = txtResizeWidth.Text;
            Properties.Settings.Default.ResizeHeight = txtResizeHeight.Text;
            Properties.Settings.Default.LastColor = lblColor.BackColor;
            Properties.Settings.Default.Save();

            Dispose();
        }


        /// <summary>
        /// The chosen colour fills the area around resized pictures on save and in frmPopcorn, and
        /// is saved on quit.
        /// </summary>
        private void lblColor_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;

            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lblColor.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Ctrl+S runs the same save as the button.
        /// </summary>
        private void mnuSave_Click(object sender, EventArgs e)
        {
            btnSave.PerformClick();
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked when this runs, so the rescan uses the new
        /// state.
        /// </summary>
        private void onlyVideoFilesWithoutPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadFiles(_savedArgs, onlyVideoFilesWithoutPictureToolStripMenuItem.Checked);
        }

        /// <summary>
        /// The close is not cancelled; the quit handler only saves settings and disposes.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            mnuQuit.PerformClick();
        }

        /// <summary>
        /// Choosing a save directory reruns the search, which clears the panel and any checked box.
        /// </summary>
        private void combSaveDirectory_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(!_populating)
                btnGo.PerformClick();
        }

        /// <summary>
        /// Each browse adds a new entry even if the same folder is already listed; selecting it
        /// raises SelectedIndexChanged and so reruns the search.
        /// </summary>
        private void btnBrowseFolder_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.SelectedPath = Properties.Settings.Default.LastDirectoryUsed;
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                combSaveDirectory.Items.Add(new ComboBoxItem(folderBrowserDialog1.SelectedPath, folderBrowserDialog1.SelectedPath));
                combSaveDirectory.ValueMember = "id";
                combSaveDirectory.DisplayMember = "name";
                combSaveDirectory.SelectedIndex = combSaveDirectory.Items.Count - 1;
            }
        }

        private void mnuAbout_Click(object sender, EventArgs e)
        {
            using (AboutBox frm = new AboutBox())
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike btnSave_Click, the values are parsed up front, so non-numeric or empty text is
        /// rejected before frmPopcorn opens.
        /// </summary>
        private void mnuPopcornHour_Click(object sender, EventArgs e)
        {
            // Width and height must be numbers, as for Save.
            int width, height;
            if (!Int32.TryParse(txtResizeWidth.Text, out width) || !Int32.TryParse(txtResizeHeight.Text, out height))
            {
                MessageBox.Show(this, "Please set a correct Width and Height for Resizing!", "Popcorn Hour", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (frmPopcorn frm = new frmPopcorn(width, height, lblColor.BackColor))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fetches the raw URL typed in txtUrl and parses it like a search page, with the same
        /// regular expression and URL deduplication but without the progress bar or the width sort,
        /// then fills the panel with the result.
        /// </summary>
        private void btnDebug_Click(object sender, EventArgs e)
        {
            RemoveBoxes();
            statusLabel.Text = "";
            Items allItems = new Items();

                string statusMessage = Common.GetPage(txtUrl.Text);
                if (statusMessage.IndexOf("\"responseStatus\": 200") != -1)
                {
                    Regex reg =
                        new Regex(
                            @"{\""GsearchResultClass\"":\""GimageSearch\""([\s\d\w,\"":/\.\-\\#\;?]*)}");


                    MatchCollection matches = reg.Matches(statusMessage);
                    foreach (Match match in matches)
                    {
                        Item item = new Item(match.Groups[1].Value);

                        if (!allItems.Exists(e1 => e1.Url.Equals(item.Url, StringComparison.CurrentCultureIgnoreCase)))
                        {
                            allItems.Add(item);
                        }

                       
                        statusLabel.Text = allItems.Count + " pictures found...";
                        statusStrip1.Update();
                    }


                    Sources sources = new Sources();
                    sources.Add(new Source(allItems, null));
                    FillInPanel(sources);

                }
                else
                {
                    statusLabel.Text = statusMessage;
                }

        }

        /// <summary>
        /// Once the URL box gets focus, Enter triggers the Debug button instead of GO.
        /// </summary>
        private void txtUrl_Enter(object sender, EventArgs e)
        {
            AcceptButton = btnDebug;
        }

        /// <summary>
        /// Changing the size filter reruns the current search with the new size.
        /// </summary>
        private void combSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGo.PerformClick();
        }
        #endregion





    }
}
