/*
 * Browses and edits sets of seven numbered .bmp files in one folder. A number N maps to three
 * files with prefix 00000006_0 numbered 3N-2, 3N-1 and 3N, plus one file each with prefixes
 * 00000007_0, 00000008_0, 00000009_0 and 00000010_0 numbered N, all padded to four digits. getnums
 * lists the numbers found among the 00000007_ files, and selecting one sets numericUpDownNum,
 * whose change handler runs updatefilenumber to rebuild the paths and load the seven pictures;
 * getnewfilename derives the target paths for numericUpDownNew. The rename, save, new and delete
 * buttons act on the path, flag and replacement fields that updatefilenumber and the drag-drop
 * handlers leave behind for the current number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bare file names the seven slots would take under the number in numericUpDownNew, set by
        /// getnewfilename.
        /// </summary>
        private string newfile1;
        private string newfile2;
        private string newfile3;
        private string newfile4;
        private string newfile5;
        private string newfile6;
        private string newfile7;
        /// <summary>
        /// Full paths of the seven files for the number shown in numericUpDownNum, rebuilt by
        /// updatefilenumber; they are reset to "" when the folder does not exist.
        /// </summary>
        private string fulldir1;
        private string fulldir2;
        private string fulldir3;
        private string fulldir4;
        private string fulldir5;
        private string fulldir6;
        private string fulldir7;
        /// <summary>
        /// Per-slot flags, 1 once that slot holds a loaded image (the existing file or a dropped
        /// replacement) and 0 otherwise; buttonSave_Click needs all seven to sum to 7.
        /// </summary>
        private int ok1;
        private int ok2;
        private int ok3;
        private int ok4;
        private int ok5;
        private int ok6;
        private int ok7;
        /// <summary>
        /// Per-slot path of a dropped replacement picture, or "" when the slot has not been
        /// replaced; buttonSave_Click copies each non-empty one over the matching fulldir path.
        /// </summary>
        private string reaplacefile1;
        private string reaplacefile2;
        private string reaplacefile3;
        private string reaplacefile4;
        private string reaplacefile5;
        private string reaplacefile6;
        private string reaplacefile7;
        /// <summary>
        /// Full target paths that button1_Click renames to and buttonNew_Click checks, built from
        /// the folder text and the newfile names.
        /// </summary>
        private string newfulldir1;
        private string newfulldir2;
        private string newfulldir3;
        private string newfulldir4;
        private string newfulldir5;
        private string newfulldir6;
        private string newfulldir7;
        /// <summary>
        /// Set to 1 by newfileadd when any of the seven target paths already exists, so
        /// button1_Click can ask before overwriting.
        /// </summary>
        private int newfileexisttag;
        /// <summary>
        /// Bitmaps passed into ShowMyImage, ReplaceImage and renametonewfile, and disposed in
        /// resetpictures when not null.
        /// </summary>
        private Bitmap MyImage1;
        private Bitmap MyImage2;
        private Bitmap MyImage3;
        private Bitmap MyImage4;
        private Bitmap MyImage5;
        private Bitmap MyImage6;
        private Bitmap MyImage7;

        public Form1()
        {
            InitializeComponent();
            // Starting these strings at "" lets buttonSave_Click add their Length values before
            // any number has been loaded, and makes File.Exists on the fulldir paths fail until
            // updatefilenumber fills them.
            fulldir1 = fulldir2 = fulldir3 = fulldir4 = fulldir5 = fulldir6 = fulldir7 = "";
            ok1 = ok2 = ok3 = ok4 = ok5 = ok6 = ok7= 0;
            reaplacefile1 = reaplacefile2 = reaplacefile3 = reaplacefile4 = reaplacefile5 = reaplacefile6 = reaplacefile7 = "";
        }

        /// <summary>
        /// Reloads the number list and selects its first item, since "" is never a list entry and
        /// IndexOf falls back to index 0.
        /// </summary>
        private void getnums()
        {
            getnums("");
        }
        /// <summary>
        /// Rebuilds listBox1 from the 00000007_*.bmp files in the folder, then selects setitem if
        /// it is present, else the first item, and always ends by refreshing the shown number.
        /// </summary>
        private void getnums(string setitem)
        {
            try
            {
                //listBox1
                string curdir = textBoxMainDir.Text.Trim();
                // An empty folder text makes this Substring call throw, which lands in the outer
                // catch and leaves only the "0" placeholder in the list.
                string tagb = curdir.Substring(curdir.Length - 1, 1);
                string rdir;                  
                // A root such as C:\ or / keeps its separator; without it C: names the drive's
                // current directory and / becomes "".
                if (string.Compare(tagb, Path.DirectorySeparatorChar.ToString()) == 0 && curdir != Path.GetPathRoot(curdir))
                {
                    rdir = curdir.Substring(0, curdir.Length - 1);
                }
                else
                {
                    rdir = curdir;
                }
                // Only the 00000007_ files are scanned, so a number appears in the list when that
                // one file exists, whatever the state of its other six files.
                string[] filetitle = Directory.GetFiles(rdir, "00000007_*.bmp");
                listBox1.BeginUpdate();
                listBox1.Items.Clear();
                foreach (string ret1 in filetitle)
                {
                    try
                    {
                        
                        string ret = Path.GetFileName(ret1);
                        // The name minus ".bmp" then minus its first ten characters gives the list
                        // entry: 00000007_00005.bmp becomes 00000007_00005, then 0005; a name too
                        // short for the second Substring throws and is skipped by the empty catch.
                        ret = ret.Substring(0, ret.Length - 4);
                        ret = ret.Substring(10, ret.Length - 10);
                        listBox1.Items.Add(ret);
                    }
                    catch
                    { }                 
                }
                // An empty folder still gets one "0" item so there is always something to select;
                // label5 then shows a count of 1.
                if(listBox1.Items.Count==0)
                {
                    listBox1.Items.Add("0");
                }
                label5.Text = listBox1.Items.Count.ToString();
                listBox1.EndUpdate();
                
            }
            catch
            {
                // Any failure of the folder scan, such as a missing or empty path, ends here with
                // the same single "0" placeholder as an empty folder.
                listBox1.BeginUpdate();
                listBox1.Items.Clear();
                listBox1.Items.Add("0");
                listBox1.EndUpdate();
                label5.Text = listBox1.Items.Count.ToString();
            }
            int newsel = 0;
            // Length is never negative, so this branch runs every time; IndexOf returns -1 for a
            // missing entry, including "", which falls back to the first item.
            if (setitem.Length >= 0)
            {
                newsel = listBox1.Items.IndexOf(setitem);
                if (newsel < 0)
                {
                    newsel = 0;
                }
            }
            // Assigning the index that is already selected raises no SelectedIndexChanged event,
            // so the handler is called directly to make sure the pictures reload either way.
            if (listBox1.SelectedIndex != newsel)
            {
                listBox1.SelectedIndex = newsel;
            }
            else
            {
                listBox1_SelectedIndexChanged(null, null);
            }
            listBox1.Focus();
        }
        private void getnewfilename()
        {
            // Uses the number in numericUpDownNew as the target number for the rename and new-set
            // actions.
            getnewfilename(Convert.ToInt32(numericUpDownNew.Value));
        }
        /// <summary>
        /// Fills newfile1..7 and newfulldir1..7 for picnum and lists each target path in
        /// richTextBox1 with whether it already exists, raising newfileexisttag when one does.
        /// </summary>
        private void getnewfilename(int picnum)
        {
            // The flag is cleared first so it reflects only the paths checked in this call.
            newfileexisttag = 0;
            //7=1024*1024，8=256*128，9=128*128，10=128*128
            newfile1 = "00000006_0" + ((picnum * 3 - 2).ToString("0000")).Trim() + ".bmp";
            // For picnum 5 the three 00000006_0 names use 13, 14 and 15, giving 00000006_00013.bmp
            // to 00000006_00015.bmp, while the four single files use 0005, such as
            // 00000007_00005.bmp.
            newfile2 = "00000006_0" + ((picnum * 3 - 1).ToString("0000")).Trim() + ".bmp";
            newfile3 = "00000006_0" + ((picnum * 3).ToString("0000")).Trim() + ".bmp";
            newfile4 = "00000007_0" + ((picnum).ToString("0000")).Trim() + ".bmp";
            newfile5 = "00000008_0" + ((picnum).ToString("0000")).Trim() + ".bmp";
            newfile6 = "00000009_0" + ((picnum).ToString("0000")).Trim() + ".bmp";
            newfile7 = "00000010_0" + ((picnum).ToString("0000")).Trim() + ".bmp";
            string curdir = textBoxMainDir.Text.Trim();
            // A separator is added only when the folder text does not already end in one, so
            // C:\pics\ and C:\pics both give C:\pics\name.bmp.
            string tagb = curdir.Substring(curdir.Length - 1, 1);
            if (string.Compare(tagb, Path.DirectorySeparatorChar.ToString()) == 0)
            {
                newfulldir1 = curdir + newfile1;
                newfulldir2 = curdir + newfile2;
                newfulldir3 = curdir + newfile3;
                newfulldir4 = curdir + newfile4;
                newfulldir5 = curdir + newfile5;
                newfulldir6 = curdir + newfile6;
                newfulldir7 = curdir + newfile7;
            }
            else
            {
                newfulldir1 = curdir + Path.DirectorySeparatorChar + newfile1;
                newfulldir2 = curdir + Path.DirectorySeparatorChar + newfile2;
                newfulldir3 = curdir + Path.DirectorySeparatorChar + newfile3;
                newfulldir4 = curdir + Path.DirectorySeparatorChar + newfile4;
                newfulldir5 = curdir + Path.DirectorySeparatorChar + newfile5;
                newfulldir6 = curdir + Path.DirectorySeparatorChar + newfile6;
                newfulldir7 = curdir + Path.DirectorySeparatorChar + newfile7;
            }
            // The log is cleared so it only shows the target status for the current pair of
            // numbers.
            richTextBox1.Clear();
            newfileadd(newfulldir1);
            newfileadd(newfulldir2);
            newfileadd(newfulldir3);
            newfileadd(newfulldir4);
            newfileadd(newfulldir5);
            newfileadd(newfulldir6);
            newfileadd(newfulldir7);
        }
        private void newfileadd(string newfulldira)
        {
            if (File.Exists(newfulldira))
            {
                richTextBox1.AppendText("[newfile] " + newfulldira + " [存在]\n");
                newfileexisttag = 1;
            }
            else
            {
                richTextBox1.AppendText("[newfile] " + newfulldira + " [不存在]\n");
            }
        }
        /// <summary>
        /// Loads the seven pictures for numericUpDownNum: it writes each expected file name into
        /// its caption label, joins it to the folder, clears any pending replacements, reloads each
        /// picture box and then refreshes the target list; both numeric boxes' change handlers call
        /// it.
        /// </summary>
        private void updatefilenumber()
        {
            try
            {
                Cursor.Current =  Cursors.WaitCursor;
                
                // The decimal value is formatted the same way getnewfilename formats its int, so
                // 3N-2, 3N-1, 3N and N appear as four-digit numbers after the _0 in each name.
                labelpic1.Text = "00000006_0" + ((numericUpDownNum.Value * 3 - 2).ToString("0000")).Trim() + ".bmp";
                labelpic2.Text = "00000006_0" + ((numericUpDownNum.Value * 3 - 1).ToString("0000")).Trim() + ".bmp";
                labelpic3.Text = "00000006_0" + ((numericUpDownNum.Value * 3).ToString("0000")).Trim() + ".bmp";
                labelpic4.Text = "00000007_0" + ((numericUpDownNum.Value).ToString("0000")).Trim() + ".bmp";
                labelpic5.Text = "00000008_0" + ((numericUpDownNum.Value).ToString("0000")).Trim() + ".bmp";
                labelpic6.Text = "00000009_0" + ((numericUpDownNum.Value).ToString("0000")).Trim() + ".bmp";
                labelpic7.Text = "00000010_0" + ((numericUpDownNum.Value).ToString("0000")).Trim() + ".bmp";
                string cdir = textBoxMainDir.Text.Trim();
                // Paths are rebuilt only for an existing folder; otherwise every path, flag and
                // replacement marker is cleared so the buttons find no files to act on.
                if ( cdir.Length > 0 && Directory.Exists(cdir) )
                {

                    labelMessage.Text = "Dir: " + cdir;
                    string tagb = cdir.Substring(cdir.Length - 1, 1);
                    if (string.Compare(tagb, Path.DirectorySeparatorChar.ToString()) == 0)
                    {
                        fulldir1 = cdir + labelpic1.Text;
                        fulldir2 = cdir + labelpic2.Text;
                        fulldir3 = cdir + labelpic3.Text;
                        fulldir4 = cdir + labelpic4.Text;
                        fulldir5 = cdir + labelpic5.Text;
                        fulldir6 = cdir + labelpic6.Text;
                        fulldir7 = cdir + labelpic7.Text;
                    }
                    else
                    {
                        fulldir1 = cdir + Path.DirectorySeparatorChar + labelpic1.Text;
                        fulldir2 = cdir + Path.DirectorySeparatorChar + labelpic2.Text;
                        fulldir3 = cdir + Path.DirectorySeparatorChar + labelpic3.Text;
                        fulldir4 = cdir + Path.DirectorySeparatorChar + labelpic4.Text;
                        fulldir5 = cdir + Path.DirectorySeparatorChar + labelpic5.Text;
                        fulldir6 = cdir + Path.DirectorySeparatorChar + labelpic6.Text;
                        fulldir7 = cdir + Path.DirectorySeparatorChar + labelpic7.Text;
                    }
                    // Loading a number discards replacements dropped for the previous one, so the
                    // save button stays disabled until a new drop.
                    ok1 = ok2 = ok3 = ok4 = ok5 = ok6 = ok7 = 0;
                    reaplacefile1 = reaplacefile2 = reaplacefile3 = reaplacefile4 = reaplacefile5 = reaplacefile6 = reaplacefile7 = "";
                    buttonSave.Enabled = false;
                    //无色边框
                    {
                        // Removing the border tells the Paint handlers to stop drawing the red
                        // frame that marks a replaced picture.
                        pictureBox7.BorderStyle = BorderStyle.None;
                        pictureBox1.BorderStyle = pictureBox2.BorderStyle = pictureBox3.BorderStyle = pictureBox4.BorderStyle = pictureBox5.BorderStyle = pictureBox6.BorderStyle = BorderStyle.None;

                        // ShowMyImage sets each flag to 1 only when its file exists and loads, so
                        // the flags left here record which of the seven original files are
                        // present.
                        ShowMyImage(fulldir1, pictureBox1, MyImage1, ref ok1);
                        ShowMyImage(fulldir2, pictureBox2, MyImage2, ref ok2);
                        ShowMyImage(fulldir3, pictureBox3, MyImage3, ref ok3);
                        ShowMyImage(fulldir4, pictureBox4, MyImage4, ref ok4);
                        ShowMyImage(fulldir5, pictureBox5, MyImage5, ref ok5);
                        ShowMyImage(fulldir6, pictureBox6, MyImage6, ref ok6);
                        ShowMyImage(fulldir7, pictureBox7, MyImage7, ref ok7);
                        // The targets are recomputed here, so changing either numeric box
                        // refreshes the existence report in richTextBox1.
                        getnewfilename();

                    }
                }
                else
                {
                    labelMessage.Text = "路径不存在：" + cdir;
                    fulldir1 = fulldir2 = fulldir3 = fulldir4 = fulldir5 = fulldir6 = fulldir7 = "";
                    ok1 = ok2 = ok3 = ok4 = ok5 = ok6 = ok7 = 0;
                    reaplacefile1 = reaplacefile2 = reaplacefile3 = reaplacefile4 = reaplacefile5 = reaplacefile6 = reaplacefile7 = "";
                    richTextBox1.Clear();
                }

            }
            catch (Exception ex)
            {
                // The cursor is reset before the message box so the wait cursor is not shown while
                // the error is on screen.
                Cursor.Current = Cursors.Default;
                MessageBox.Show("程序出现异常错误！ " + ex.Message);
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Replaces the picture box image with the bitmap read from fileToDisplay, or with the no2
        /// resource when the file is missing, and sets ifok to 1 only on a successful load; a load
        /// failure shows the error1 resource instead.
        /// </summary>
        public void ShowMyImage(String fileToDisplay, PictureBox currpictureBox, Bitmap MyImage, ref int ifok)
        {
            try
            {
                
                // The previous image is disposed before it is replaced; a bitmap read from a file
                // keeps that file open until it is disposed.
                if (currpictureBox.Image != null)
                {
                    currpictureBox.Image.Dispose();
                }
                if (MyImage != null)
                {
                    MyImage.Dispose();
                }
                currpictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                // The no2 resource is shown first, so a missing file leaves that image in place
                // and leaves ifok unchanged.
                currpictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
                if (File.Exists(fileToDisplay))
                {
                    MyImage = new Bitmap(fileToDisplay);
                    currpictureBox.Image = MyImage;
                    ifok = 1;
                }
                    
            }
            catch
            {
                // The fallback has its own try so a failure while showing the error image is
                // reported instead of escaping from the caller's loop of seven loads.
                try
                {
                    if (currpictureBox.Image != null)
                    {
                        currpictureBox.Image.Dispose();
                    }
                    currpictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.error1;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("载入错误信息图片出现异常错误！ " + ex.Message);

                }

            }
        }
        /// <summary>
        /// Clears all seven flags, disposes the shown bitmaps and puts the no2 resource in each
        /// box, with Update forcing an immediate repaint; the rename and delete actions call it
        /// first so that no loaded bitmap still holds the files they move or remove.
        /// </summary>
        private void resetpictures()
        {
            ok1 = ok2 = ok3 = ok4 = ok5 = ok6 = ok7 = 0;
            // These calls assume every box already has an image; the designer and every loading
            // path put one in each box.
            pictureBox1.Image.Dispose();
            pictureBox2.Image.Dispose();
            pictureBox3.Image.Dispose();
            pictureBox4.Image.Dispose();
            pictureBox5.Image.Dispose();
            pictureBox6.Image.Dispose();
            pictureBox7.Image.Dispose();
            pictureBox1.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox1.Update();
            pictureBox2.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox2.Update();
            pictureBox3.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox3.Update();
            pictureBox4.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox4.Update();
            pictureBox5.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox5.Update();
            pictureBox6.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox6.Update();
            pictureBox7.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
            pictureBox7.Update();
            if (MyImage1 != null)
            {
                MyImage1.Dispose();
            }
            if (MyImage2 != null)
            {
                MyImage2.Dispose();
            }
            if (MyImage3 != null)
            {
                MyImage3.Dispose();
            }
            if (MyImage4 != null)
            {
                MyImage4.Dispose();
            }
            if (MyImage5 != null)
            {
                MyImage5.Dispose();
            }
            if (MyImage6 != null)
            {
                MyImage6.Dispose();
            }
            if (MyImage7 != null)
            {
                MyImage7.Dispose();
            }

        }
        /// <summary>
        /// Starts in the process's current directory, turns on dropping for the picture boxes and
        /// runs the first list scan, which in turn loads the first number.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            textBoxMainDir.Text = Environment.CurrentDirectory;
            folderBrowserDialog1.SelectedPath = Environment.CurrentDirectory;
            newfileexisttag = 0;
            pictureBox1.AllowDrop = true;
            pictureBox2.AllowDrop = true;
            pictureBox3.AllowDrop = true;
            pictureBox4.AllowDrop = true;
            pictureBox5.AllowDrop = true;
            pictureBox6.AllowDrop = true;
            pictureBox7.AllowDrop = true;
            getnums();

        }

        /// <summary>
        /// Every change of the current number, whether from the list, buttonNew or the handlers
        /// that call this directly, reloads the seven pictures.
        /// </summary>
        private void numericUpDownNum_ValueChanged(object sender, EventArgs e)
        {
            updatefilenumber();

        }

        /// <summary>
        /// Only the folder text is set here; the list is rebuilt when the text box validates or the
        /// refresh button is clicked.
        /// </summary>
        private void buttonDir_Click(object sender, EventArgs e)
        {
            DialogResult res = folderBrowserDialog1.ShowDialog();
            if (res == DialogResult.OK)
            {
                textBoxMainDir.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Renames all seven files of the current number to the names for the new number: every
        /// source must exist, the user confirms any overwrite and the rename itself, and each file
        /// is then copied and its source deleted.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (numericUpDownNum.Value < 0)
            {
                return;
            }
            // With equal numbers the copy would target the source itself and the later delete
            // would remove it, so the action is refused.
            if (numericUpDownNew.Value == numericUpDownNum.Value)
            {
                MessageBox.Show("失败！，新旧编号一样");
                return;
            }
            if (!File.Exists(fulldir1))
            {
                MessageBox.Show("失败！，文件：" + fulldir1 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir2))
            {
                MessageBox.Show("失败！，文件：" + fulldir2 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir3))
            {
                MessageBox.Show("失败！，文件：" + fulldir3 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir4))
            {
                MessageBox.Show("失败！，文件：" + fulldir4 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir5))
            {
                MessageBox.Show("失败！，文件：" + fulldir5 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir6))
            {
                MessageBox.Show("失败！，文件：" + fulldir6 + " 不存在！");
                return;
            }
            if (!File.Exists(fulldir7))
            {
                MessageBox.Show("失败！，文件：" + fulldir7 + " 不存在！");
                return;
            }
            // The targets are recomputed now so newfileexisttag matches the files on disk at the
            // moment of the click.
            getnewfilename();
            if (newfileexisttag > 0)
            {
                if (MessageBox.Show("有新文件已经存在，确认要覆盖？", "警告", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            if (MessageBox.Show("确定开始批量更名？", "警告", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Releasing the displayed bitmaps first is what lets the source files be deleted after
            // copying.
            resetpictures();
            richTextBox1.AppendText("\n开始改名。。。\n\n");

            //确定选择的改名
            string newitem;
            // The item after the current one is remembered because the current number vanishes
            // from the list after the rename; for the last item "" is kept, which makes getnums
            // select the first entry.
            if (listBox1.SelectedIndex >= 0)
            {
                int nexti = listBox1.SelectedIndex + 1;
                if (nexti >= listBox1.Items.Count)
                {
                    newitem = "";
                }
                else
                {
                    newitem = listBox1.Items[nexti].ToString();
                }
            }
            else
            {
                newitem = "";
            }

            //改名
            try
            {
                // The files are moved one at a time in this order; when one fails the remaining
                // files are not touched, and those already moved stay under the new number.
                renametonewfile(fulldir1, newfulldir1, MyImage1);
                renametonewfile(fulldir2, newfulldir2, MyImage2);
                renametonewfile(fulldir3, newfulldir3, MyImage3);
                renametonewfile(fulldir4, newfulldir4, MyImage4);
                renametonewfile(fulldir5, newfulldir5, MyImage5);
                renametonewfile(fulldir6, newfulldir6, MyImage6);
                renametonewfile(fulldir7, newfulldir7, MyImage7);
                
            }
            catch
            {
                MessageBox.Show("失败！，改名操作出现异常！！！");
                return;
            }

            MessageBox.Show("批量改名成功！");

            getnums(newitem);
        }
        /// <summary>
        /// Copies oldfile to newfile, overwriting any existing file, and then deletes oldfile,
        /// logging each step; the newbmp argument is not used in this body.
        /// </summary>
        private void renametonewfile(string oldfile, string newfile, Bitmap newbmp)
        {
            try
            {
                
                
                    richTextBox1.AppendText("[复制] " + oldfile + " 到 " + newfile);
                    File.Copy(oldfile, newfile, true);
                    richTextBox1.AppendText(" 成功.\n");

                    richTextBox1.AppendText("[删除] " + oldfile);
                    File.Delete(oldfile);
                    richTextBox1.AppendText(" 成功.\n\n");
                

            }
            catch(Exception ex)
            {
                // The error is logged and then rethrown so that button1_Click stops the sequence
                // and reports the failure.
                richTextBox1.AppendText("\n[改名出错！] " + oldfile + " 到 " + newfile + "\n原因："+ex.Message+"\n");
                throw;
            }
        }

        private void numericUpDownNew_ValueChanged(object sender, EventArgs e)
        {
            updatefilenumber();
        }

        private void buttonView_Click(object sender, EventArgs e)
        {
            getnums();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Turns the selected list entry, such as "0005", into numericUpDownNum's value; assigning
        /// an unchanged value raises no event, so the change handler is called directly to force a
        /// reload.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                try
                {
                    // An entry that cannot be converted or is outside the control's range throws,
                    // and the empty catch then leaves the current number as it is.
                    if (numericUpDownNum.Value != Convert.ToInt32(listBox1.SelectedItem.ToString()))
                    {
                        numericUpDownNum.Value = Convert.ToInt32(listBox1.SelectedItem.ToString());
                    }
                    else
                    {
                        numericUpDownNum_ValueChanged(null,null);
                    }
                    numericUpDownNum.Update();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Any entry shorter than three characters, such as "" or "C:", is replaced with the
        /// current directory before the list is rebuilt.
        /// </summary>
        private void textBoxMainDir_Validated(object sender, EventArgs e)
        {
            if (textBoxMainDir.Text.Trim().Length < 3)
            {
                textBoxMainDir.Text = Environment.CurrentDirectory;
            }
            getnums();
        }

        private void textBoxMainDir_DoubleClick(object sender, EventArgs e)
        {
            textBoxMainDir.SelectAll();
        }

        private void labelpic1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the first dropped path, whether file or folder, as the new folder text; the list
        /// refreshes later when the text box validates or the refresh button is clicked.
        /// </summary>
        private void textBoxMainDir_DragDrop(object sender, DragEventArgs e)
        {
            Array myarr = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = myarr.GetValue(0).ToString();
            if (fileToDisplay != null)
            {
                textBoxMainDir.Text = fileToDisplay;
            } 
        }

        /// <summary>
        /// Accepting only file-drop data means DragDrop here and on the picture boxes only ever
        /// receives a FileDrop array.
        /// </summary>
        private void textBoxMainDir_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        /// <summary>
        /// Checks that a dropped file exists, has a .bmp extension in any letter case and matches
        /// sx by sy pixels, then shows it in the box, records it in replacefile, sets ifok to 1,
        /// enables the save button and turns on the border that the Paint handlers frame in red.
        /// </summary>
        private void ReplaceImage(String fileToDisplay, PictureBox currpictureBox, Bitmap MyImage, int sx, int sy, ref int ifok, ref string replacefile)
        {
            try
            {
                // A missing file returns without any change or message, leaving the slot's
                // previous image and flags as they were.
                if (!File.Exists(fileToDisplay))
                {
                    return;
                }
                FileInfo fi = new FileInfo(fileToDisplay);
                if (!string.Equals(fi.Extension, ".bmp", StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("必须为.bmp图片！");
                    return;
                }
                Bitmap newbmp = null;
                try
                {
                    // The file is opened once only to read its size and is disposed right after,
                    // so the displayed copy below is a separate second load.
                    newbmp = new Bitmap(fileToDisplay);
                }
                catch(Exception ex)
                {
                    if (newbmp != null)
                    {
                        newbmp.Dispose();
                    }
                    MessageBox.Show("载入新图片失败: " + ex.Message);
                    return;
                }

                // Each slot has one exact size: 1024 by 1024 for boxes 1 to 4, 256 by 128 for box
                // 5 and 128 by 128 for boxes 6 and 7; for box 5 a 128 by 128 file fails here.
                if (newbmp.Size.Width != sx || newbmp.Size.Height != sy)
                {
                    MessageBox.Show("错误! 拖入图片尺寸不对，正确尺寸："+sx.ToString()+" "+sy.ToString()+" 当前图片尺寸为："+ newbmp.Size.Width.ToString()+" "+newbmp.Size.Height);
                    if (newbmp != null)
                    {
                        newbmp.Dispose();
                    }
                    return;

                }
                if (newbmp != null)
                {
                    newbmp.Dispose();
                }

                if (currpictureBox.Image != null)
                {
                    currpictureBox.Image.Dispose();
                }
                if (MyImage != null)
                {
                    MyImage.Dispose();
                }
                currpictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                currpictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.no2;
                MyImage  = new Bitmap(fileToDisplay);
                currpictureBox.Image = MyImage;
                // The dropped file's path, not its pixels, is what buttonSave_Click later copies
                // over the original.
                replacefile = fileToDisplay;
                
                ifok = 1;
                buttonSave.Enabled  = true;

                //显示有色边框                
                currpictureBox.BorderStyle = BorderStyle.FixedSingle;



            }
            catch (Exception ex)
            {
                // A failure after the checks shows the error image and clears the slot flag, which
                // keeps the save action blocked until the number is reloaded or a good file is
                // dropped.
                currpictureBox.Image = global::WindowsFormsApplication1.Properties.Resources.error1;
                ifok =0;
                MessageBox.Show("替换图片失败！原因：" + ex.Message);

            }
        }
        private void pictureBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Only the first of several dropped files is used.
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox1, MyImage1, 1024, 1024, ref ok1, ref reaplacefile1);
        }
        private void pictureBox1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox2_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox2, MyImage2, 1024, 1024, ref ok2, ref reaplacefile2);
        }

        private void pictureBox2_DragEnter(object sender, DragEventArgs e)
        {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    e.Effect = DragDropEffects.Link;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
        }

        private void pictureBox3_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox3, MyImage3, 1024, 1024, ref ok3, ref reaplacefile3);
        }

        private void pictureBox3_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox4_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox4, MyImage4, 1024, 1024, ref ok4, ref reaplacefile4);
        }

        private void pictureBox4_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox5_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox5, MyImage5, 256, 128, ref ok5, ref reaplacefile5);
        }
        private void pictureBox5_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox6_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox6, MyImage6, 128, 128, ref ok6, ref reaplacefile6);
        }

        private void pictureBox6_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void pictureBox7_DragDrop(object sender, DragEventArgs e)
        {
            Array ary = (Array)e.Data.GetData(DataFormats.FileDrop);
            string fileToDisplay = ary.GetValue(0).ToString();
            ReplaceImage(fileToDisplay, pictureBox7, MyImage7, 128, 128, ref ok7, ref reaplacefile7);
        }

        private void pictureBox7_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Link;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Copies each dropped replacement over the original file of its slot, provided at least
        /// one slot was replaced, all seven slots hold a loaded image and the user agrees to
        /// overwrite.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The fields are never null here because the constructor and updatefilenumber reset
            // them to "", so a total length of zero means no slot was replaced.
            if (reaplacefile1.Length + reaplacefile2.Length + reaplacefile3.Length + reaplacefile4.Length + reaplacefile5.Length + reaplacefile6.Length + reaplacefile7.Length == 0)
            {
                MessageBox.Show("图片无变化，无需保存！");
                buttonSave.Enabled = false;
                return;
            }
            
            
            // Every slot must be 1: for a number made with buttonNew, whose files are all missing,
            // all seven pictures must be dropped before saving is allowed.
            if ( (ok1 + ok2 + ok3 + ok4 + ok5 + ok6 + ok7) < 7)
            {
                MessageBox.Show("有图片有错误或者不存在，不能保存！");
                buttonSave.Enabled = false;
                return;
            }
            if (MessageBox.Show("确定保存，原文件将被覆盖？", "警告", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Slots without a replacement return early inside savenewimage; a failing copy
                // rethrows and stops the slots after it.
                savenewimage(fulldir1, reaplacefile1,ok1);
                savenewimage(fulldir2, reaplacefile2,ok2);
                savenewimage(fulldir3, reaplacefile3, ok3);
                savenewimage(fulldir4, reaplacefile4, ok4);
                savenewimage(fulldir5, reaplacefile5, ok5);
                savenewimage(fulldir6, reaplacefile6, ok6);
                savenewimage(fulldir7, reaplacefile7, ok7);
                MessageBox.Show("保存修改后的图片成功！");
                buttonSave.Enabled = false;
                // A number saved for the first time, such as one made with buttonNew, is not yet
                // in the list, so the list is rebuilt with it selected; the four-digit text
                // matches the form getnums produces.
                if (listBox1.Items.IndexOf(Convert.ToInt32(numericUpDownNum.Value).ToString("0000")) < 0)
                {
                    getnums(Convert.ToInt32(numericUpDownNum.Value).ToString("0000"));
                }
            }
            catch
            {
                MessageBox.Show("保存图片文件失败！！！");
            }
        }
        /// <summary>
        /// Copies replacefile over fulldir, overwriting it; a cleared flag, an empty replacement or
        /// target, or a replacement that is the target itself, compared without regard to case,
        /// skips the slot without copying.
        /// </summary>
        private void savenewimage(string fulldir, string replacefile,int myok)
        {
            if (myok == 0)
            {
                return;
            }
            if (replacefile.Length == 0)
            {
                return;
            }
            if (fulldir.Length == 0)
            {
                return;
            }
            if (string.Equals(fulldir, replacefile, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
            try
            {
                
                File.Copy(replacefile, fulldir, true);
                richTextBox1.AppendText("[复制成功] " + replacefile + " [to] " + fulldir + "\n");
            }
            catch(Exception ex)
            {
                richTextBox1.AppendText("[复制失败！] " + replacefile + " [to] " + fulldir + "\n");
                MessageBox.Show("保存出错：" + replacefile+" to "+fulldir+" \n原因：" +ex.Message);
                // Rethrowing after the message lets buttonSave_Click skip the remaining slots and
                // show its overall failure message.
                throw;
            }
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            // The border style set by ReplaceImage is used only as a marker; the red rectangle is
            // one pixel smaller than the client area so its right and bottom edges stay visible.
            if (pictureBox1.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }

        }

        private void pictureBox2_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox2.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        private void pictureBox3_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox3.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        private void pictureBox4_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox4.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        private void pictureBox5_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox5.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        private void pictureBox6_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox6.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        private void pictureBox7_Paint(object sender, PaintEventArgs e)
        {
            PictureBox currpb = (PictureBox)sender;

            if (pictureBox7.BorderStyle != BorderStyle.None)
            {
                e.Graphics.DrawRectangle(Pens.Red, currpb.ClientRectangle.X, currpb.ClientRectangle.Y, currpb.ClientRectangle.Width - 1, currpb.ClientRectangle.Height - 1);

            }
        }

        /// <summary>
        /// After confirmation, makes the new number current only when none of its seven target
        /// files exists; no files are written here, and the empty slots are filled by dropping
        /// pictures and saving.
        /// </summary>
        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定按新编号建立空头像？", "警告", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // The paths checked are the newfulldir values from the last getnewfilename call;
                // the throw on the first existing file is caught just below and turns into the
                // failure message.
                if (File.Exists(newfulldir1))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir2))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir3))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir4))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir5))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir6))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(newfulldir7))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }


            }
            catch
            {
                MessageBox.Show("失败，头像文件已经存在！");
                return;
            }
            // Assigning an unchanged value raises no event, so the handler is called directly to
            // reload either way; the files do not exist, so each box shows the no2 image.
            if (numericUpDownNum.Value != numericUpDownNew.Value)
            {
                numericUpDownNum.Value = numericUpDownNew.Value;
            }
            else
            {
                numericUpDownNum_ValueChanged(null, null);
            }

        }

        /// <summary>
        /// After confirmation, deletes the seven files of the current number; when none of them
        /// exists only a message is shown and nothing is deleted.
        /// </summary>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            
            if (MessageBox.Show("确定删除头像？编号= "+numericUpDownNum.Value.ToString("0000"), "警告", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Finding any existing file throws on purpose, and the catch block below is where
                // the deletion runs; falling through all seven checks means every file is already
                // missing.
                if (File.Exists(fulldir1))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir2))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir3))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir4))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir5))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir6))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                if (File.Exists(fulldir7))
                {
                    throw new ArgumentOutOfRangeException("文件已经存在！");
                }
                
                MessageBox.Show("失败，所有头像文件都不存在！");

            }
            catch
            {
                
                //确定选择的改名
                string newitem;
                // As in button1_Click, the next list entry is remembered so that getnums can
                // select it once the current number is gone from the list.
                if (listBox1.SelectedIndex >= 0)
                {
                    int nexti = listBox1.SelectedIndex + 1;
                    if (nexti >= listBox1.Items.Count)
                    {
                        newitem = "";
                    }
                    else
                    {
                        newitem = listBox1.Items[nexti].ToString();
                    }
                }
                else
                {
                    newitem = "";
                }

                string errfilename = "";
                try
                {
                    // The displayed bitmaps are released first so the files can be removed;
                    // deleting a path that is already missing raises no error, so a partial set is
                    // deleted without trouble.
                    resetpictures();
                    // errfilename follows each step, so the failure message names the file that
                    // could not be deleted; files before it are already gone, and the current
                    // number is reloaded to show the remaining ones.
                    errfilename = fulldir1;
                    File.Delete(fulldir1);
                    errfilename = fulldir2;
                    File.Delete(fulldir2);
                    errfilename = fulldir3;
                    File.Delete(fulldir3);
                    errfilename = fulldir4;
                    File.Delete(fulldir4);
                    errfilename = fulldir5;
                    File.Delete(fulldir5);
                    errfilename = fulldir6;
                    File.Delete(fulldir6);
                    errfilename = fulldir7;
                    File.Delete(fulldir7);
                }
                catch(Exception ex)
                {
                    MessageBox.Show("删除图片失败！ 文件："+errfilename+"\n原因："+ex.Message);
                    numericUpDownNum_ValueChanged(null, null);
                    return;
                }
                MessageBox.Show("删除头像图片成功！ 删除的文件为：\n" + fulldir1 + "\n" + fulldir2 + "\n" + fulldir3 + "\n" + fulldir4 + "\n" + fulldir5 + "\n" + fulldir6 + "\n" + fulldir7);
                getnums(newitem);
            }
        }

    }
}
