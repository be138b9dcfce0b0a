/*
 * A five-tab settings dialog for the calendar, clock panel, easy timer and stopwatch windows, plus
 * general startup and time-signal options. Each time a tab is shown, its Get*Tab method reads that
 * tab's records through Custom.GetIniFile into the controls. The setup button writes back only the
 * selected tab, through Custom.PutIniFile or Custom.iniFile.Replace. UpdEnabled is held false
 * while a tab is being filled, so the shared change handlers do not raise UpdateFlag. UpdateFlag
 * marks unsaved edits and triggers a discard prompt before a tab switch or a close. Many controls
 * find their partner through a Tag string that is looked up in the collection built at load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using MyLibrary;

namespace UniCale
{
    /// <summary>
    /// Holds no settings of its own between tabs: every tab switch reloads the new tab from the ini
    /// records, so edits that were discarded are not kept anywhere.
    /// </summary>
    public class Environment : Form
    {
        /// <summary>
        /// Color names of the shown calendar, easy timer or stopwatch tab, indexed by color list
        /// box position. Only those three loaders replace it, and the Set*Tab methods save it
        /// joined by commas.
        /// </summary>
        private string[] CurrentColor;
        /// <summary>
        /// Filled once on load by Common.Collector; handlers index it with names taken from Tags,
        /// such as "updStopStart" or "lstCalendarColor", to reach the paired control.
        /// </summary>
        private Hashtable collection;
        /// <summary>
        /// Raised by user edits; cleared after saving, after a confirmed discard, and on close.
        /// </summary>
        private bool UpdateFlag;
        /// <summary>
        /// False while controls are being set from code, so the ValueChanged and CheckedChanged
        /// handlers those assignments fire leave UpdateFlag alone.
        /// </summary>
        private bool UpdEnabled;

        public Environment()
        {
            InitializeComponent();
        }

        #region ハンドラ

        /// <summary>
        /// The collection must exist before any handler that looks up a Tag runs, so it is built
        /// first.
        /// </summary>
        private void Environment_Load(object sender, EventArgs e)
        {
            collection = Common.Collector(this);

            // Raised to the screen size before any tab is loaded, because assigning a NumericUpDown
            // Value above its Maximum throws.
            updClockPosX.Maximum = updCalendarPosX.Maximum = updEasyPosX.Maximum = updStopPosX.Maximum
                = Math.Max(updClockPosX.Maximum, Screen.PrimaryScreen.Bounds.Right);
            // The Y spin boxes get the same treatment as X, using the screen's bottom edge.
            updClockPosY.Maximum = updCalendarPosY.Maximum = updEasyPosY.Maximum = updStopPosY.Maximum
                = Math.Max(updClockPosY.Maximum, Screen.PrimaryScreen.Bounds.Bottom);

            // Called by hand because SelectedIndexChanged does not fire for the tab that is
            // already selected when the form opens.
            tabUniCale_SelectedIndexChanged(tabUniCale, e);
        }

        /// <summary>
        /// Runs only after Deselecting has allowed the change, so any unsaved edits of the previous
        /// tab were already discarded or kept by cancelling.
        /// </summary>
        private void tabUniCale_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetUniCaleTab();
        }

        /// <summary>
        /// Cancel is true when there are unsaved edits and the user does not agree to discard them,
        /// which keeps the user on the current tab.
        /// </summary>
        private void tabUniCale_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            e.Cancel = Confirmation();
        }

        /// <summary>
        /// Saves only the selected tab. With no flagged change nothing is written, even if a button
        /// was pressed.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            if (UpdateFlag)
                SetUniCaleTab();

            UpdateFlag = false;
        }

        /// <summary>
        /// Confirmation returns false when the user agrees to discard, so the dialog closes either
        /// when nothing is unsaved or after that agreement.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (!UpdateFlag || !Confirmation())
            {
                UpdateFlag = false;
                Close();
            }
        }

        /// <summary>
        /// Shared by the four current-position buttons. Each Tag reads
        /// "FormName,XControl,YControl", for example "ClockPanel,updClockPosX,updClockPosY". If no
        /// open form has that name, this dialog's own location is used. Setting the spin values
        /// fires their ValueChanged handler, which marks the tab as changed.
        /// </summary>
        private void btnClockCurPos_Click(object sender, EventArgs e)   //動作環境／現在位置を設定
        {
            string[] tag = (sender as Button).Tag.ToString().Split(',');
            Point ptn = new Point();

            if (Application.OpenForms[tag[0]] != null)
              ptn = Application.OpenForms[tag[0]].Location;
            else
              ptn = Location;

            (collection[tag[1]] as NumericUpDown).Value = ptn.X;
            (collection[tag[2]] as NumericUpDown).Value = ptn.Y;
        }

        /// <summary>
        /// The style check boxes have AutoCheck off, so only this dialog result and the loader set
        /// them. The label's TextChanged handler marks the change, and the chosen font stays in
        /// fntUniCale.Font for saving and previewing.
        /// </summary>
        private void btnClockFont_Click(object sender, EventArgs e) //動作環境／フォント設定
        {
            if (fntUniCale.ShowDialog() == DialogResult.OK)
            {
                lblClockFont.Text = fntUniCale.Font.Name + ", " + fntUniCale.Font.Size.ToString() + "pt";
                chkClockBold.CheckState = (fntUniCale.Font.Bold ? CheckState.Checked : CheckState.Unchecked);
                chkClockItalic.CheckState = (fntUniCale.Font.Italic ? CheckState.Checked : CheckState.Unchecked);
                chkClockUnderLine.CheckState = (fntUniCale.Font.Underline ? CheckState.Checked : CheckState.Unchecked);
                chkClockStrikeout.CheckState = (fntUniCale.Font.Strikeout ? CheckState.Checked : CheckState.Unchecked);
            }
        }

        /// <summary>
        /// Shared by the three color lists, whose Tag names the paired ColorComboBox. Showing the
        /// slot's color is suppressed from the combo handler, so merely selecting an item neither
        /// rewrites CurrentColor nor flags a change.
        /// </summary>
        private void lstCalendarColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListBox lstBox = sender as ListBox;
            ColorComboBox ccb = collection[lstBox.Tag] as ColorComboBox;

            UpdEnabled = false;
            ccb.SelectedColor = Color.FromName(CurrentColor[lstBox.SelectedIndex]);
            UpdEnabled = true;
        }

        /// <summary>
        /// Shared by the three color combos, whose Tag names the paired list. The color name is
        /// stored into the selected slot only during user edits and when a list item is selected.
        /// </summary>
        private void ccbCalendarColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            ColorComboBox ccb = sender as ColorComboBox;
            ListBox lstBox = (ListBox)collection[ccb.Tag];

            if (UpdEnabled && lstBox.SelectedIndex != -1)
            {
                CurrentColor[lstBox.SelectedIndex] = ccb.SelectedColor.Name;
                UpdateFlag = true;
            }
        }

        /// <summary>
        /// The third element of Custom.Calendar_Color is split on commas into one default per list
        /// item. Assigning the combo then runs its change handler, which stores the default into
        /// CurrentColor.
        /// </summary>
        private void btnCalendarDefault_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Calendar_Color[2].Split(',');
            ccbCalendarColor.SelectedColor = SetDefaultColor(value, lstCalendarColor);
        }

        /// <summary>
        /// Resets every slot through SetDefaultColorAll, then shows the selected item's default in
        /// the combo.
        /// </summary>
        private void btnCalendarDefaultAll_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Calendar_Color[2].Split(',');
            ccbCalendarColor.SelectedColor = SetDefaultColorAll(value, lstCalendarColor);

        }

        /// <summary>
        /// Common change handler wired to most check boxes, radio buttons, position spin boxes,
        /// clock color combos and the font label.
        /// </summary>
        private void chkCalendar_CheckedChanged(object sender, EventArgs e)
        {
            if (UpdEnabled)
                UpdateFlag = true;
        }

        /// <summary>
        /// The stop-signal panel is usable only while the hourly signal is on.
        /// </summary>
        private void chkTimeSignal_CheckedChanged(object sender, EventArgs e)
        {
            pnlStopSignal.Enabled = chkTimeSignal.Checked;
            if (UpdEnabled)
                UpdateFlag = true;
        }

        /// <summary>
        /// Likewise the stop-time hours are usable only while the stop option is checked.
        /// </summary>
        private void chkStopSignal_CheckedChanged(object sender, EventArgs e)
        {
            pnlStopTime.Enabled = chkStopSignal.Checked;
            if (UpdEnabled)
                UpdateFlag = true;
        }

        /// <summary>
        /// Draws a preview with CreateGraphics. Such drawing is not retained, so it lasts only
        /// until the label next repaints. The empty rectangle is not read by PaintClockPanel.
        /// </summary>
        private void btnClockPaint_Click(object sender, EventArgs e)
        {
            PaintEventArgs pea = new PaintEventArgs(lblClockSample.CreateGraphics(), new Rectangle());
            PaintClockPanel(lblClockSample, pea);
        }

        /// <summary>
        /// Same as the calendar default, using the second element of the Custom.Timer_Color
        /// defaults.
        /// </summary>
        private void btnEasyDefault_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Timer_Color[2].Split(',');
            ccbEasyColor.SelectedColor = SetDefaultColor(value, lstEasyColor);
        }

        private void btnEasyDefaultAll_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Timer_Color[2].Split(',');
            ccbEasyColor.SelectedColor = SetDefaultColorAll(value, lstEasyColor);
        }

        /// <summary>
        /// When focus leaves the chime group while a timer is checked but its file label is empty,
        /// the user is warned and focus is pulled back to the group.
        /// </summary>
        private void grpEasyChime_Leave(object sender, EventArgs e)
        {
            if ((chkEasyKitchen.Checked && lblEasyKitchen.Text == "" || chkEasyInterval.Checked && lblEasyInterval.Text == ""))
            {
                Confirm.Message("チャイムファイルが入力されていません", "チャイムの指定", Confirm.Warning);
                grpEasyChime.Focus();
            }
        }
        
        /// <summary>
        /// Shared by both chime check boxes; the Tag names the file button that is enabled together
        /// with the box.
        /// </summary>
        private void chkEasyKitchen_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = sender as CheckBox;
            (collection[chk.Tag] as Button).Enabled = chk.Checked;

            if (UpdEnabled)
                UpdateFlag = true;
        }

        /// <summary>
        /// Shared by both note buttons; the Tag names the label that holds the chime path.
        /// Cancelling the dialog leaves the path unchanged.
        /// </summary>
        private void btnEasyKitchen_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            Label lbl = (Label)collection[btn.Tag];

            ofdEasyChime.Filter = "WAVファイル(*.wav)|*.wav";
            ofdEasyChime.Title = "チャイムを選択してください";
            ofdEasyChime.FileName = lbl.Text;

            if (ofdEasyChime.ShowDialog() == DialogResult.OK)
                lbl.Text = ofdEasyChime.FileName;
        }

        /// <summary>
        /// Each typed character is replaced by what Common.CheckNumeric returns for it.
        /// </summary>
        private void txtStopStart_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Common.CheckNumeric(e.KeyChar);
        }

        /// <summary>
        /// Shared by txtStopStart, txtStopEnd and txtClockWidth; the Tag names the spin box that
        /// holds the value and its limits. Example with updStopStart (0 to 23): "25" shows the
        /// warning, restores the old value and keeps focus. "7" sets Value to 7, whose ValueChanged
        /// handler writes "7" back to the box.
        /// </summary>
        private void txtStopStart_Leave(object sender, EventArgs e) ///時報のカスタマイズ／時間数字をチェック
        {
            TextBox tb = sender as TextBox;
            NumericUpDown ud = (NumericUpDown)collection[tb.Tag.ToString()];
            int val;

            if (int.TryParse(tb.Text, out val))
            {
                if (!Common.Range(val, (int)ud.Minimum, (int)ud.Maximum))
                {
                    Confirm.Message("入力数値に誤りがあります\n再度入力してください", " 入力確認", Confirm.Warning);
                    tb.Text = ud.Value.ToString();
                    tb.SelectAll();
                    tb.Focus();
                    return;
                }
                ud.Value = val;
            }
            // Also reached when the text does not parse, for example when it is empty, so the box
            // always ends up showing the spin value.
            tb.Text = ud.Value.ToString();
        }

        /// <summary>
        /// Shared by updStopStart, updStopEnd and updClockWidth; the Tag names the text box that
        /// mirrors the value. Loading a tab relies on this mirroring to fill the text boxes.
        /// </summary>
        private void updStopStart_ValueChanged(object sender, EventArgs e)  //時報のカスタマイズ／時間の入力(0-23)
        {
            NumericUpDown ud = sender as NumericUpDown;
            string tag = ud.Tag.ToString();
            
            (collection[tag] as TextBox).Text = ud.Value.ToString();
            new Custom().SetIncrement(sender);

            if (UpdEnabled)
                UpdateFlag = true;
        }

        /// <summary>
        /// The borderless text box sits over the spin box's text area. Moving focus to it makes
        /// typed input go through the key filter and the range check on leave.
        /// </summary>
        private void updStopStart_Enter(object sender, EventArgs e) //時報のカスタマイズ／numericUpDownのタグからtextboxへフォーカスを移す
        {
            NumericUpDown ud = sender as NumericUpDown;
            string tag = ud.Tag.ToString();

            (collection[tag] as TextBox).Focus();
        }
        #endregion

        #region ルーチン

        /// <summary>
        /// Returns true to mean "stay": there are unsaved edits and the user answered anything but
        /// Yes. A Yes clears UpdateFlag and returns false.
        /// </summary>
        private bool Confirmation()
        {
            bool flag = false;

            if (UpdateFlag)
            {
                if (Confirm.Confirms("更新情報が保存されていません\n破棄してよろしいですか", " 更新情報の破棄", Confirm.Question) != DialogResult.Yes)
                    flag = true;
                else
                    UpdateFlag = false;
            }

            return flag;
        }

        /// <summary>
        /// Position records become ints: [0] is the radio Tag (0 center, 1 given position, 2 last
        /// position), [1] X, [2] Y, and [5] the topmost flag. The era record's first element
        /// selects the era radio by Tag.
        /// </summary>
        private void GetCalendarTab()
        {
            UpdEnabled = false;

            int[] value = Common.ConvArray(Custom.GetIniFile(Custom.Calendar_Position));
            IniGetPosition(pnlCalendarPosition, value);

            int era = Convert.ToInt32(Custom.GetIniFile(Custom.Calendar_Era)[0]);
            SetRadioButton(era, pnlCalendarEra);

            CurrentColor = Custom.GetIniFile(Custom.Calendar_Color);

            UpdEnabled = true;
        }

        /// <summary>
        /// The font record holds family, size, then four 0/1 flags at [2] to [5]. These are matched
        /// to the check boxes through their Tags 0 to 3, which also index fs. For example, flags
        /// 1,0,0,1 check Bold and Strikeout and build FontStyle.Bold | FontStyle.Strikeout.
        /// </summary>
        private void GetClockPanelTab()
        {
            CheckState[] cs = { CheckState.Unchecked, CheckState.Checked };
            FontStyle[] fs = { FontStyle.Bold, FontStyle.Italic, FontStyle.Underline, FontStyle.Strikeout };

            UpdEnabled = false;

            int[] value = Common.ConvArray( Custom.GetIniFile(Custom.Clock_Position) );
            IniGetPosition(pnlClockPosition, value);

            string[] font = Custom.GetIniFile(Custom.Clock_Font);
            FontFamily ff = new FontFamily(font[0]);
            float size = Convert.ToSingle(font[1]);
            FontStyle style = FontStyle.Regular;

            foreach (Control ctrl in pnlClockFont.Controls)
            {
                if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    int num = Convert.ToInt32(chk.Tag);

                    // The stored flag indexes cs, so 0 gives Unchecked, 1 gives Checked, and any
                    // other value throws.
                    chk.CheckState = cs[Convert.ToInt32(font[num + 2])];
                    style |= (FontStyle)(chk.Checked ? fs[num] : 0);
                }
            }
            // This font is the one later previewed and saved, so it has to be rebuilt from the
            // record, not only displayed.
            fntUniCale.Font = new Font(ff, size, style);
            lblClockFont.Text = fntUniCale.Font.Name + ", " + size.ToString() + "pt";

            // The color record holds the fore color name, the outline color name and the outline
            // width. Setting the width also refreshes txtClockWidth through the spin handler.
            string[] color = Custom.GetIniFile(Custom.Clock_Color);
            ccbClockFore.SelectedColor = Color.FromName(color[0]);
            ccbClockOutline.SelectedColor = Color.FromName(color[1]);
            updClockWidth.Value = Convert.ToInt32(color[2]);

            UpdEnabled = true;
        }

        /// <summary>
        /// The chime record holds the kitchen flag, the kitchen path, the interval flag and the
        /// interval path. LogicalValue turns the flag strings into bools at the same indices.
        /// </summary>
        private void GetEasyTimerTab()
        {
            UpdEnabled = false;

            int[] value = Common.ConvArray(Custom.GetIniFile(Custom.Timer_Position));
            IniGetPosition(pnlEasyPosition, value);

            CurrentColor = Custom.GetIniFile(Custom.Timer_Color);

            string[] chime = Custom.GetIniFile(Custom.Timer_Chime);
            chkEasyKitchen.Checked = Custom.LogicalValue(chime)[0];
            lblEasyKitchen.Text = chime[1];
            chkEasyInterval.Checked = Custom.LogicalValue(chime)[2];
            lblEasyInterval.Text = chime[3];

            UpdEnabled = true;
        }

        /// <summary>
        /// The startup record holds four flags in check box order. The time-signal record holds two
        /// flags and the start and end hours.
        /// </summary>
        private void GetGeneralTab()    //動作環境
        {
            UpdEnabled = false;

            bool[] bgen = Custom.LogicalValue(Custom.GetIniFile(Custom.General_StartUp));
            chkCalendar.Checked = bgen[0];
            chkClockPanel.Checked = bgen[1];
            chkEasyTimer.Checked = bgen[2];
            chkStopWatch.Checked = bgen[3];

            string[] ts = Custom.GetIniFile(Custom.General_TimeSignal);
            bgen = Custom.LogicalValue(ts);
            chkTimeSignal.Checked = pnlStopSignal.Enabled = bgen[0];
            chkStopSignal.Checked = pnlStopTime.Enabled = bgen[1];
            // Assigning the hours fires updStopStart_ValueChanged, which fills txtStopStart and
            // txtStopEnd; SetGeneralTab saves those texts.
            updStopStart.Value = Convert.ToInt32(ts[2]); 
            updStopEnd.Value = Convert.ToInt32(ts[3]);

            UpdEnabled = true;
        }

        /// <summary>
        /// Returns the Tag of the checked radio, or -1 when none is checked; if several were
        /// checked, the last one in Controls order wins.
        /// </summary>
        private int GetRadioButton(Control panel)   //パネルの中のカレンダー位置決めのラジオボタンをValueに置く
        {
            int value = -1;

            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is RadioButton && (ctrl as RadioButton).Checked)
                    value = Convert.ToInt32(ctrl.Tag);
            }
            return value;
        }

        private void GetStopWatchTab()
        {
            UpdEnabled = false;

            int[] value = Common.ConvArray(Custom.GetIniFile(Custom.Watch_Position));
            IniGetPosition(pnlStopPosition, value);

            CurrentColor = Custom.GetIniFile(Custom.Watch_Color);

            UpdEnabled = true;
        }

        /// <summary>
        /// A tab outside these five loads nothing.
        /// </summary>
        private void GetUniCaleTab()
        {
            TabPage tp = tabUniCale.SelectedTab;

            if (tp == tabGeneral)
            {
                GetGeneralTab();
            }
            else if (tp == tabCalendar)
            {
                GetCalendarTab();
            }
            else if (tp == tabClockPanel)
            {
                GetClockPanelTab();
            }
            else if (tp == tabEasyTimer)
            {
                GetEasyTimerTab();
            }
            else if (tp == tabStopWatch)
            {
                GetStopWatchTab();
            }
        }

        /// <summary>
        /// Index 0 picks the radio, the spin Tag "X" takes [1] and any other Tag takes [2], and the
        /// panel's check box takes [5]. Every position panel here has that check box, so the array
        /// needs at least six entries; [3] and [4] are not read.
        /// </summary>
        private void IniGetPosition(Control panel, int[] value)
        {
            SetRadioButton(value[0], panel);

            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is NumericUpDown)
                {
                    NumericUpDown nud = ctrl as NumericUpDown;
                    nud.Value = (nud.Tag.ToString() == "X" ? value[1] : value[2]);
                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    chk.Checked = Custom.LogicalValue(new int[] { value[5] })[0];
                }
            }
        }

        /// <summary>
        /// Builds { mode, X, Y, 0, 0, topmost }. The -1 sentinel in [5] survives only when the
        /// panel has no check box, and then the array is cut to five entries.
        /// </summary>
        private int[] IniSetPosition(Control panel)
        {
            int[] value = { 0, 0, 0, 0, 0, -1 };

            value[0] = GetRadioButton(panel);

            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is NumericUpDown)
                {
                    NumericUpDown nud = ctrl as NumericUpDown;
                    int num = (nud.Tag.ToString() == "X" ? 1 : 2);
                    value[num] = (int)nud.Value;
                }
                else if (ctrl is CheckBox)
                {
                    CheckBox chk = ctrl as CheckBox;
                    value[5] = (chk.Checked ? 1 : 0);
                }
            }

            if (value[5] == -1)
                Array.Resize(ref value, 5);

            return value;

        }
        
        /// <summary>
        /// Draws the current short time centered in target, filled with the fore color and outlined
        /// when the width is non-zero. It disposes e.Graphics at the end, so it must only be given
        /// a Graphics the caller means to discard. Example: a 151x64 target with text measuring
        /// 51x20 gives x = 50 and y = 22.
        /// </summary>
        private void PaintClockPanel(Control target, PaintEventArgs e)
        {
            string text = DateTime.Now.ToShortTimeString();
            Size size = TextRenderer.MeasureText(text, fntUniCale.Font);
            int x = (target.Width - size.Width) / 2, y = (target.Height - size.Height) / 2;

            e.Graphics.Clear(Color.WhiteSmoke);

            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;    //, PixelOffsetModeを指定する
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.PageUnit = GraphicsUnit.Point;

            GraphicsPath gp = new GraphicsPath();
            gp.AddString(text, fntUniCale.Font.FontFamily, (int)fntUniCale.Font.Style, fntUniCale.Font.Size,
                                new Point(x, y), StringFormat.GenericDefault);
            using (SolidBrush brush = new SolidBrush(ccbClockFore.SelectedColor)) e.Graphics.FillPath(brush, gp);
            // A width of 0 skips the outline, leaving only the filled glyphs.
            if (updClockWidth.Value != 0)
                using (Pen pen = new Pen(ccbClockOutline.SelectedColor, (float)updClockWidth.Value)) e.Graphics.DrawPath(pen, gp);
            gp.Dispose();

            e.Graphics.Dispose();
        
        }
        
        /// <summary>
        /// Saves the position with Replace, passing null in the slots between Y and the topmost
        /// flag instead of the array's zeros. The era and the comma-joined color list are then
        /// saved through PutIniFile.
        /// </summary>
        private void SetCalendarTab()
        {
            int[] value = IniSetPosition(pnlCalendarPosition);
            Custom.iniFile.Replace(Custom.CALENDAR, Custom.POSITION, 
                                    value[0], value[1], value[2], null, null, value[5]);
            
            int era = GetRadioButton(pnlCalendarEra);
            Custom.PutIniFile(Custom.Calendar_Era, new string[] { era.ToString() });
            
            string color = Common.Combine(",", CurrentColor);
            Custom.PutIniFile(Custom.Calendar_Color, new string[] { color });

        }
        
        /// <summary>
        /// The font is saved as name, size and four flags in the same order GetClockPanelTab reads
        /// them; the colors are saved as fore, outline and width.
        /// </summary>
        private void SetClockPanelTab()
        {
            int[] value = IniSetPosition(pnlClockPosition);
            Custom.iniFile.Replace(Custom.CLOCK, Custom.POSITION,
                                    value[0], value[1], value[2], null, null, value[5]);

            string font = Common.Combine(",", fntUniCale.Font.Name, fntUniCale.Font.Size.ToString(),
                                   Custom.LogicalValue(fntUniCale.Font.Bold, fntUniCale.Font.Italic, 
                                                        fntUniCale.Font.Underline, fntUniCale.Font.Strikeout));
            Custom.PutIniFile(Custom.Clock_Font, new string[] { font });

            string color = Common.Combine(",", ccbClockFore.SelectedColor.Name, ccbClockOutline.SelectedColor.Name,
                                            updClockWidth.Value.ToString() );
            Custom.PutIniFile(Custom.Clock_Color, new string[] { color } );

        }
        
        /// <summary>
        /// Only looks up the selected item's default, or Transparent when nothing is selected.
        /// Storing it into CurrentColor happens in the combo handler that the caller's assignment
        /// triggers.
        /// </summary>
        private Color SetDefaultColor(string[] color, ListBox lstBox)
        {
            Color col = Color.Transparent;

            if (lstBox.SelectedIndex != -1)
                col = Color.FromName(color[lstBox.SelectedIndex]);

            return col;
        }

        /// <summary>
        /// At the first slot that differs, all defaults are copied over CurrentColor, and
        /// UpdateFlag is set outside loads; if every slot already matches, nothing changes.
        /// CurrentColor must be at least as long as the defaults. Example: defaults {a,b,c} and
        /// current {a,x,c} differ at n = 1, so current becomes {a,b,c} and the flag is set.
        /// </summary>
        private Color SetDefaultColorAll(string[] color, ListBox lstBox)
        {
            Color col = Color.Transparent;

            for (int n = 0; n < color.Length; n++)
            {
                if (color[n] != CurrentColor[n])
                {
                    color.CopyTo(CurrentColor, 0);

                    if (!UpdEnabled) break;
                    
                    UpdateFlag = true;
                    break;
                }
            }

            if (lstBox.SelectedIndex != -1)
                col = Color.FromName(color[lstBox.SelectedIndex]);

            return col;
        }

        /// <summary>
        /// The chime record is written as flag, path, flag, path, matching GetEasyTimerTab's read
        /// order.
        /// </summary>
        private void SetEasyTimerTab()
        {
            int[] value = IniSetPosition(pnlEasyPosition);
            Custom.iniFile.Replace(Custom.TIMER, Custom.POSITION,
                                    value[0], value[1], value[2], null, null, value[5]);

            string color = Common.Combine(",", CurrentColor);
            Custom.PutIniFile(Custom.Timer_Color, new string[] { color });

            string chime = Common.Combine(",", chkEasyKitchen.Checked, lblEasyKitchen.Text, chkEasyInterval.Checked, lblEasyInterval.Text);
            Custom.PutIniFile(Custom.Timer_Chime, new string[] { chime });

        }
        
        /// <summary>
        /// The hours are taken from the text boxes; they hold the spin values because of the
        /// mirroring handler and the leave check.
        /// </summary>
        private void SetGeneralTab()    //動作環境
        {
            string text = Common.Combine(",", chkCalendar.Checked, chkClockPanel.Checked, chkEasyTimer.Checked, chkStopWatch.Checked);
            Custom.PutIniFile(Custom.General_StartUp, new string[] { text });

            text = Common.Combine(",", chkTimeSignal.Checked, chkStopSignal.Checked, txtStopStart.Text, txtStopEnd.Text);
            Custom.PutIniFile(Custom.General_TimeSignal, new string[] { text });
        }

        /// <summary>
        /// Exactly the radio whose Tag equals value is checked. An unmatched value unchecks all of
        /// them, and each assignment fires the radios' CheckedChanged handler.
        /// </summary>
        private void SetRadioButton(int value, Control panel)   //パネルの中のカレンダー位置決めのラジオボタンにValueを置く
        {
            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is RadioButton)
                    (ctrl as RadioButton).Checked = Convert.ToInt32(ctrl.Tag) == value;
            }
        }

        /// <summary>
        /// Stopwatch position goes through Replace and its colors through PutIniFile, in the same
        /// layout as the other windows.
        /// </summary>
        private void SetStopWatchTab()
        {
            int[] value = IniSetPosition(pnlStopPosition);
            Custom.iniFile.Replace(Custom.WATCH, Custom.POSITION,
                                    value[0], value[1], value[2], null, null, value[5]);

            string color = Common.Combine(",", CurrentColor);
            Custom.PutIniFile(Custom.Watch_Color, new string[] { color });

        }

        /// <summary>
        /// Must dispatch over the same five tabs as GetUniCaleTab so each saved record matches the
        /// one that was loaded.
        /// </summary>
        private void SetUniCaleTab()
        {
            TabPage tp = tabUniCale.SelectedTab;

            if (tp == tabGeneral)
            {
                SetGeneralTab();
            }
            else if (tp == tabCalendar)
            {
                SetCalendarTab();
            }
            else if (tp == tabClockPanel)
            {
                SetClockPanelTab();
            }
            else if (tp == tabEasyTimer)
            {
                SetEasyTimerTab();
            }
            else if (tp == tabStopWatch)
            {
                SetStopWatchTab();
            }
        }

        #endregion

        /// <summary>
        /// Same as the calendar default, using the Custom.Watch_Color defaults.
        /// </summary>
        private void btnStopDefault_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Watch_Color[2].Split(',');
            ccbStopColor.SelectedColor = SetDefaultColor(value, lstStopColor);
        }

        /// <summary>
        /// Resets all stopwatch color slots through SetDefaultColorAll.
        /// </summary>
        private void btnStopDefaultAll_Click(object sender, EventArgs e)
        {
            string[] value = Custom.Watch_Color[2].Split(',');
            ccbStopColor.SelectedColor = SetDefaultColorAll(value, lstStopColor);
        }
        #region このIDEで生成される色々な定義

        /// <summary>
        /// 使用されている全てのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, which InitializeComponent creates with this container.
            if(disposing && (components != null)) {
                 components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows フォーム デザイナ生成のコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkStopWatch = new System.Windows.Forms.CheckBox();
            this.chkEasyTimer = new System.Windows.Forms.CheckBox();
            this.chkClockPanel = new System.Windows.Forms.CheckBox();
            this.chkCalendar = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlStopSignal = new System.Windows.Forms.Panel();
            this.pnlStopTime = new System.Windows.Forms.Panel();
            this.txtStopStart = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtStopEnd = new System.Windows.Forms.TextBox();
            this.updStopStart = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.updStopEnd = new System.Windows.Forms.NumericUpDown();
            this.chkStopSignal = new System.Windows.Forms.CheckBox();
            this.chkTimeSignal = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlClockPosition = new System.Windows.Forms.Panel();
            this.chkClockTopMost = new System.Windows.Forms.CheckBox();
            this.updClockPosY = new System.Windows.Forms.NumericUpDown();
            this.updClockPosX = new System.Windows.Forms.NumericUpDown();
            this.rdbClockLast = new System.Windows.Forms.RadioButton();
            this.btnClockCurPos = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbClockPrescribe = new System.Windows.Forms.RadioButton();
            this.rdbClockCenter = new System.Windows.Forms.RadioButton();
            this.fntUniCale = new System.Windows.Forms.FontDialog();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabUniCale = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tabCalendar = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btnCalendarDefaultAll = new System.Windows.Forms.Button();
            this.btnCalendarDefault = new System.Windows.Forms.Button();
            this.lstCalendarColor = new System.Windows.Forms.ListBox();
            this.ccbCalendarColor = new MyLibrary.ColorComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.pnlCalendarEra = new System.Windows.Forms.Panel();
            this.rdbCalendarHokucho = new System.Windows.Forms.RadioButton();
            this.rdbCalendarNancho = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pnlCalendarPosition = new System.Windows.Forms.Panel();
            this.chkCalendarTopMost = new System.Windows.Forms.CheckBox();
            this.updCalendarPosY = new System.Windows.Forms.NumericUpDown();
            this.updCalendarPosX = new System.Windows.Forms.NumericUpDown();
            this.rdbCalendarLast = new System.Windows.Forms.RadioButton();
            this.btnCalendarCurPos = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.rdbCalendarPrescribe = new System.Windows.Forms.RadioButton();
            this.rdbCalendarCenter = new System.Windows.Forms.RadioButton();
            this.tabClockPanel = new System.Windows.Forms.TabPage();
            this.lblClockSample = new System.Windows.Forms.Label();
            this.btnClockPaint = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ccbClockOutline = new MyLibrary.ColorComboBox();
            this.ccbClockFore = new MyLibrary.ColorComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtClockWidth = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.updClockWidth = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pnlClockFont = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkClockStrikeout = new System.Windows.Forms.CheckBox();
            this.chkClockItalic = new System.Windows.Forms.CheckBox();
            this.chkClockBold = new System.Windows.Forms.CheckBox();
            this.chkClockUnderLine = new System.Windows.Forms.CheckBox();
            this.btnClockFont = new System.Windows.Forms.Button();
            this.lblClockFont = new System.Windows.Forms.Label();
            this.tabEasyTimer = new System.Windows.Forms.TabPage();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnEasyDefaultAll = new System.Windows.Forms.Button();
            this.btnEasyDefault = new System.Windows.Forms.Button();
            this.lstEasyColor = new System.Windows.Forms.ListBox();
            this.ccbEasyColor = new MyLibrary.ColorComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.grpEasyChime = new System.Windows.Forms.GroupBox();
            this.lblEasyKitchen = new System.Windows.Forms.Label();
            this.btnEasyKitchen = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.chkEasyKitchen = new System.Windows.Forms.CheckBox();
            this.lblEasyInterval = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.btnEasyInterval = new System.Windows.Forms.Button();
            this.chkEasyInterval = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.pnlEasyPosition = new System.Windows.Forms.Panel();
            this.chkEasyTopMost = new System.Windows.Forms.CheckBox();
            this.updEasyPosY = new System.Windows.Forms.NumericUpDown();
            this.updEasyPosX = new System.Windows.Forms.NumericUpDown();
            this.rdbEasyLast = new System.Windows.Forms.RadioButton();
            this.btnEasyCurPos = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.rdbEasyPrescribe = new System.Windows.Forms.RadioButton();
            this.rdbEasyCenter = new System.Windows.Forms.RadioButton();
            this.tabStopWatch = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btnStopDefaultAll = new System.Windows.Forms.Button();
            this.btnStopDefault = new System.Windows.Forms.Button();
            this.lstStopColor = new System.Windows.Forms.ListBox();
            this.ccbStopColor = new MyLibrary.ColorComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.pnlStopPosition = new System.Windows.Forms.Panel();
            this.chkStopTopMost = new System.Windows.Forms.CheckBox();
            this.updStopPosY = new System.Windows.Forms.NumericUpDown();
            this.updStopPosX = new System.Windows.Forms.NumericUpDown();
            this.rdbStopLast = new System.Windows.Forms.RadioButton();
            this.btnStopCurPos = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.rdbStopPrescribe = new System.Windows.Forms.RadioButton();
            this.rdbStopCenter = new System.Windows.Forms.RadioButton();
            this.clrUniCale = new System.Windows.Forms.ColorDialog();
            this.tipUniCale = new System.Windows.Forms.ToolTip(this.components);
            this.ofdEasyChime = new System.Windows.Forms.OpenFileDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlStopSignal.SuspendLayout();
            this.pnlStopTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updStopStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updStopEnd)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.pnlClockPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updClockPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updClockPosX)).BeginInit();
            this.tabUniCale.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabCalendar.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.pnlCalendarEra.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.pnlCalendarPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updCalendarPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updCalendarPosX)).BeginInit();
            this.tabClockPanel.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updClockWidth)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.pnlClockFont.SuspendLayout();
            this.tabEasyTimer.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.grpEasyChime.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.pnlEasyPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updEasyPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updEasyPosX)).BeginInit();
            this.tabStopWatch.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pnlStopPosition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updStopPosY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updStopPosX)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkStopWatch);
            this.groupBox2.Controls.Add(this.chkEasyTimer);
            this.groupBox2.Controls.Add(this.chkClockPanel);
            this.groupBox2.Controls.Add(this.chkCalendar);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(379, 52);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "スタートアップ";
            // 
            // chkStopWatch
            // 
            this.chkStopWatch.AutoSize = true;
            this.chkStopWatch.Location = new System.Drawing.Point(263, 31);
            this.chkStopWatch.Name = "chkStopWatch";
            this.chkStopWatch.Size = new System.Drawing.Size(90, 16);
            this.chkStopWatch.TabIndex = 3;
            this.chkStopWatch.TabStop = false;
            this.chkStopWatch.Text = "ストップウォッチ";
            this.chkStopWatch.UseVisualStyleBackColor = true;
            this.chkStopWatch.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkEasyTimer
            // 
            this.chkEasyTimer.AutoSize = true;
            this.chkEasyTimer.Location = new System.Drawing.Point(176, 31);
            this.chkEasyTimer.Name = "chkEasyTimer";
            this.chkEasyTimer.Size = new System.Drawing.Size(84, 16);
            this.chkEasyTimer.TabIndex = 2;
            this.chkEasyTimer.TabStop = false;
            this.chkEasyTimer.Text = "簡易タイマー";
            this.chkEasyTimer.UseVisualStyleBackColor = true;
            this.chkEasyTimer.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkClockPanel
            // 
            this.chkClockPanel.AutoSize = true;
            this.chkClockPanel.Location = new System.Drawing.Point(95, 31);
            this.chkClockPanel.Name = "chkClockPanel";
            this.chkClockPanel.Size = new System.Drawing.Size(78, 16);
            this.chkClockPanel.TabIndex = 1;
            this.chkClockPanel.TabStop = false;
            this.chkClockPanel.Text = "時計パネル";
            this.chkClockPanel.UseVisualStyleBackColor = true;
            this.chkClockPanel.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkCalendar
            // 
            this.chkCalendar.AutoSize = true;
            this.chkCalendar.Location = new System.Drawing.Point(22, 31);
            this.chkCalendar.Name = "chkCalendar";
            this.chkCalendar.Size = new System.Drawing.Size(70, 16);
            this.chkCalendar.TabIndex = 0;
            this.chkCalendar.TabStop = false;
            this.chkCalendar.Text = "カレンダー";
            this.chkCalendar.UseVisualStyleBackColor = true;
            this.chkCalendar.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Olive;
            this.label9.Location = new System.Drawing.Point(8, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(157, 12);
            this.label9.TabIndex = 7;
            this.label9.Text = "UniCale起動時に併行起動する";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlStopSignal);
            this.groupBox1.Controls.Add(this.chkTimeSignal);
            this.groupBox1.Location = new System.Drawing.Point(6, 64);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 56);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "時報の設定";
            // 
            // pnlStopSignal
            // 
            this.pnlStopSignal.Controls.Add(this.pnlStopTime);
            this.pnlStopSignal.Controls.Add(this.chkStopSignal);
            this.pnlStopSignal.Location = new System.Drawing.Point(19, 29);
            this.pnlStopSignal.Name = "pnlStopSignal";
            this.pnlStopSignal.Size = new System.Drawing.Size(273, 24);
            this.pnlStopSignal.TabIndex = 3;
            // 
            // pnlStopTime
            // 
            this.pnlStopTime.Controls.Add(this.txtStopStart);
            this.pnlStopTime.Controls.Add(this.label2);
            this.pnlStopTime.Controls.Add(this.label10);
            this.pnlStopTime.Controls.Add(this.txtStopEnd);
            this.pnlStopTime.Controls.Add(this.updStopStart);
            this.pnlStopTime.Controls.Add(this.label4);
            this.pnlStopTime.Controls.Add(this.updStopEnd);
            this.pnlStopTime.Location = new System.Drawing.Point(98, 1);
            this.pnlStopTime.Name = "pnlStopTime";
            this.pnlStopTime.Size = new System.Drawing.Size(160, 22);
            this.pnlStopTime.TabIndex = 502;
            // 
            // txtStopStart
            // 
            this.txtStopStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStopStart.Location = new System.Drawing.Point(5, 6);
            this.txtStopStart.MaxLength = 2;
            this.txtStopStart.Name = "txtStopStart";
            this.txtStopStart.Size = new System.Drawing.Size(24, 12);
            this.txtStopStart.TabIndex = 0;
            this.txtStopStart.Tag = "updStopStart";
            this.txtStopStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStopStart.Leave += new System.EventHandler(this.txtStopStart_Leave);
            this.txtStopStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopStart_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Olive;
            this.label2.Location = new System.Drawing.Point(64, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "から";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(28, 6);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 11);
            this.label10.TabIndex = 499;
            this.label10.Text = "時";
            // 
            // txtStopEnd
            // 
            this.txtStopEnd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStopEnd.Location = new System.Drawing.Point(92, 6);
            this.txtStopEnd.MaxLength = 2;
            this.txtStopEnd.Name = "txtStopEnd";
            this.txtStopEnd.Size = new System.Drawing.Size(24, 12);
            this.txtStopEnd.TabIndex = 1;
            this.txtStopEnd.Tag = "updStopEnd";
            this.txtStopEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStopEnd.Leave += new System.EventHandler(this.txtStopStart_Leave);
            this.txtStopEnd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopStart_KeyPress);
            // 
            // updStopStart
            // 
            this.updStopStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updStopStart.ForeColor = System.Drawing.SystemColors.Window;
            this.updStopStart.Location = new System.Drawing.Point(2, 2);
            this.updStopStart.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.updStopStart.Name = "updStopStart";
            this.updStopStart.Size = new System.Drawing.Size(58, 19);
            this.updStopStart.TabIndex = 6;
            this.updStopStart.TabStop = false;
            this.updStopStart.Tag = "txtStopStart";
            this.updStopStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updStopStart.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.updStopStart.ValueChanged += new System.EventHandler(this.updStopStart_ValueChanged);
            this.updStopStart.Enter += new System.EventHandler(this.updStopStart_Enter);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(116, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 11);
            this.label4.TabIndex = 496;
            this.label4.Text = "時";
            // 
            // updStopEnd
            // 
            this.updStopEnd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updStopEnd.ForeColor = System.Drawing.SystemColors.Window;
            this.updStopEnd.Location = new System.Drawing.Point(89, 2);
            this.updStopEnd.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.updStopEnd.Name = "updStopEnd";
            this.updStopEnd.Size = new System.Drawing.Size(58, 19);
            this.updStopEnd.TabIndex = 497;
            this.updStopEnd.TabStop = false;
            this.updStopEnd.Tag = "txtStopEnd";
            this.updStopEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updStopEnd.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.updStopEnd.ValueChanged += new System.EventHandler(this.updStopStart_ValueChanged);
            this.updStopEnd.Enter += new System.EventHandler(this.updStopStart_Enter);
            // 
            // chkStopSignal
            // 
            this.chkStopSignal.AutoSize = true;
            this.chkStopSignal.ForeColor = System.Drawing.Color.Olive;
            this.chkStopSignal.Location = new System.Drawing.Point(3, 5);
            this.chkStopSignal.Name = "chkStopSignal";
            this.chkStopSignal.Size = new System.Drawing.Size(96, 16);
            this.chkStopSignal.TabIndex = 5;
            this.chkStopSignal.TabStop = false;
            this.chkStopSignal.Text = "時報停止時間";
            this.chkStopSignal.UseVisualStyleBackColor = true;
            this.chkStopSignal.CheckedChanged += new System.EventHandler(this.chkStopSignal_CheckedChanged);
            // 
            // chkTimeSignal
            // 
            this.chkTimeSignal.AutoSize = true;
            this.chkTimeSignal.Location = new System.Drawing.Point(8, 14);
            this.chkTimeSignal.Name = "chkTimeSignal";
            this.chkTimeSignal.Size = new System.Drawing.Size(132, 16);
            this.chkTimeSignal.TabIndex = 4;
            this.chkTimeSignal.TabStop = false;
            this.chkTimeSignal.Text = "毎正時に時報を鳴らす";
            this.chkTimeSignal.UseVisualStyleBackColor = true;
            this.chkTimeSignal.CheckedChanged += new System.EventHandler(this.chkTimeSignal_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlClockPosition);
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(379, 91);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "表示位置";
            // 
            // pnlClockPosition
            // 
            this.pnlClockPosition.Controls.Add(this.chkClockTopMost);
            this.pnlClockPosition.Controls.Add(this.updClockPosY);
            this.pnlClockPosition.Controls.Add(this.updClockPosX);
            this.pnlClockPosition.Controls.Add(this.rdbClockLast);
            this.pnlClockPosition.Controls.Add(this.btnClockCurPos);
            this.pnlClockPosition.Controls.Add(this.label8);
            this.pnlClockPosition.Controls.Add(this.label7);
            this.pnlClockPosition.Controls.Add(this.label6);
            this.pnlClockPosition.Controls.Add(this.rdbClockPrescribe);
            this.pnlClockPosition.Controls.Add(this.rdbClockCenter);
            this.pnlClockPosition.Location = new System.Drawing.Point(4, 13);
            this.pnlClockPosition.Name = "pnlClockPosition";
            this.pnlClockPosition.Size = new System.Drawing.Size(369, 74);
            this.pnlClockPosition.TabIndex = 6;
            // 
            // chkClockTopMost
            // 
            this.chkClockTopMost.AutoSize = true;
            this.chkClockTopMost.Location = new System.Drawing.Point(190, 11);
            this.chkClockTopMost.Name = "chkClockTopMost";
            this.chkClockTopMost.Size = new System.Drawing.Size(133, 16);
            this.chkClockTopMost.TabIndex = 513;
            this.chkClockTopMost.TabStop = false;
            this.chkClockTopMost.Text = "常に最前面に表示する";
            this.chkClockTopMost.UseVisualStyleBackColor = true;
            this.chkClockTopMost.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updClockPosY
            // 
            this.updClockPosY.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updClockPosY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updClockPosY.Location = new System.Drawing.Point(162, 36);
            this.updClockPosY.Maximum = new decimal(new int[] {
            768,
            0,
            0,
            0});
            this.updClockPosY.Name = "updClockPosY";
            this.updClockPosY.Size = new System.Drawing.Size(58, 19);
            this.updClockPosY.TabIndex = 1;
            this.updClockPosY.Tag = "Y";
            this.updClockPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updClockPosY.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updClockPosX
            // 
            this.updClockPosX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updClockPosX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updClockPosX.Location = new System.Drawing.Point(76, 36);
            this.updClockPosX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updClockPosX.Name = "updClockPosX";
            this.updClockPosX.Size = new System.Drawing.Size(58, 19);
            this.updClockPosX.TabIndex = 0;
            this.updClockPosX.Tag = "X";
            this.updClockPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updClockPosX.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbClockLast
            // 
            this.rdbClockLast.AutoSize = true;
            this.rdbClockLast.Location = new System.Drawing.Point(6, 57);
            this.rdbClockLast.Name = "rdbClockLast";
            this.rdbClockLast.Size = new System.Drawing.Size(169, 16);
            this.rdbClockLast.TabIndex = 8;
            this.rdbClockLast.Tag = "2";
            this.rdbClockLast.Text = "前回終了時の位置に表示する\r\n";
            this.rdbClockLast.UseVisualStyleBackColor = true;
            this.rdbClockLast.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // btnClockCurPos
            // 
            this.btnClockCurPos.Location = new System.Drawing.Point(231, 36);
            this.btnClockCurPos.Name = "btnClockCurPos";
            this.btnClockCurPos.Size = new System.Drawing.Size(122, 20);
            this.btnClockCurPos.TabIndex = 512;
            this.btnClockCurPos.TabStop = false;
            this.btnClockCurPos.Tag = "ClockPanel,updClockPosX,updClockPosY";
            this.btnClockCurPos.Text = "現在位置を設定(&C)";
            this.tipUniCale.SetToolTip(this.btnClockCurPos, "現在の表示位置を所定の位置にする");
            this.btnClockCurPos.UseVisualStyleBackColor = true;
            this.btnClockCurPos.Click += new System.EventHandler(this.btnClockCurPos_Click);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Olive;
            this.label8.Location = new System.Drawing.Point(140, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 12);
            this.label8.TabIndex = 511;
            this.label8.Text = "(Y)";
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Olive;
            this.label7.Location = new System.Drawing.Point(54, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 12);
            this.label7.TabIndex = 510;
            this.label7.Text = "(X)";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Olive;
            this.label6.Location = new System.Drawing.Point(22, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 509;
            this.label6.Text = "座標";
            // 
            // rdbClockPrescribe
            // 
            this.rdbClockPrescribe.AutoSize = true;
            this.rdbClockPrescribe.Location = new System.Drawing.Point(6, 20);
            this.rdbClockPrescribe.Name = "rdbClockPrescribe";
            this.rdbClockPrescribe.Size = new System.Drawing.Size(133, 16);
            this.rdbClockPrescribe.TabIndex = 7;
            this.rdbClockPrescribe.Tag = "1";
            this.rdbClockPrescribe.Text = "所定の位置に表示する";
            this.rdbClockPrescribe.UseVisualStyleBackColor = true;
            this.rdbClockPrescribe.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbClockCenter
            // 
            this.rdbClockCenter.AutoSize = true;
            this.rdbClockCenter.Checked = true;
            this.rdbClockCenter.Location = new System.Drawing.Point(6, 3);
            this.rdbClockCenter.Name = "rdbClockCenter";
            this.rdbClockCenter.Size = new System.Drawing.Size(123, 16);
            this.rdbClockCenter.TabIndex = 6;
            this.rdbClockCenter.TabStop = true;
            this.rdbClockCenter.Tag = "0";
            this.rdbClockCenter.Text = "画面中央に表示する\r\n";
            this.rdbClockCenter.UseVisualStyleBackColor = true;
            this.rdbClockCenter.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // fntUniCale
            // 
            this.fntUniCale.AllowVectorFonts = false;
            this.fntUniCale.AllowVerticalFonts = false;
            this.fntUniCale.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.fntUniCale.FontMustExist = true;
            this.fntUniCale.MaxSize = 72;
            this.fntUniCale.MinSize = 14;
            this.fntUniCale.ScriptsOnly = true;
            // 
            // btnSetup
            // 
            this.btnSetup.Location = new System.Drawing.Point(115, 293);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(105, 22);
            this.btnSetup.TabIndex = 10;
            this.btnSetup.TabStop = false;
            this.btnSetup.Text = "設定する(&S)";
            this.tipUniCale.SetToolTip(this.btnSetup, "設定内容を保存します");
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(20, 293);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 22);
            this.btnClose.TabIndex = 11;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "閉じる(&X)\r\n";
            this.tipUniCale.SetToolTip(this.btnClose, "動作環境の設定を閉じます");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabUniCale
            // 
            this.tabUniCale.Controls.Add(this.tabGeneral);
            this.tabUniCale.Controls.Add(this.tabCalendar);
            this.tabUniCale.Controls.Add(this.tabClockPanel);
            this.tabUniCale.Controls.Add(this.tabEasyTimer);
            this.tabUniCale.Controls.Add(this.tabStopWatch);
            this.tabUniCale.Location = new System.Drawing.Point(10, 12);
            this.tabUniCale.Name = "tabUniCale";
            this.tabUniCale.SelectedIndex = 0;
            this.tabUniCale.Size = new System.Drawing.Size(400, 276);
            this.tabUniCale.TabIndex = 12;
            this.tabUniCale.TabStop = false;
            this.tabUniCale.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabUniCale_Deselecting);
            this.tabUniCale.SelectedIndexChanged += new System.EventHandler(this.tabUniCale_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.groupBox2);
            this.tabGeneral.Controls.Add(this.groupBox1);
            this.tabGeneral.Location = new System.Drawing.Point(4, 21);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(392, 251);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "全般";
            // 
            // tabCalendar
            // 
            this.tabCalendar.BackColor = System.Drawing.SystemColors.Control;
            this.tabCalendar.Controls.Add(this.groupBox10);
            this.tabCalendar.Controls.Add(this.groupBox9);
            this.tabCalendar.Controls.Add(this.groupBox6);
            this.tabCalendar.Location = new System.Drawing.Point(4, 21);
            this.tabCalendar.Name = "tabCalendar";
            this.tabCalendar.Size = new System.Drawing.Size(392, 251);
            this.tabCalendar.TabIndex = 4;
            this.tabCalendar.Text = "カレンダー";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btnCalendarDefaultAll);
            this.groupBox10.Controls.Add(this.btnCalendarDefault);
            this.groupBox10.Controls.Add(this.lstCalendarColor);
            this.groupBox10.Controls.Add(this.ccbCalendarColor);
            this.groupBox10.Controls.Add(this.label25);
            this.groupBox10.Location = new System.Drawing.Point(6, 144);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(379, 98);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "カラーの設定";
            // 
            // btnCalendarDefaultAll
            // 
            this.btnCalendarDefaultAll.Location = new System.Drawing.Point(268, 54);
            this.btnCalendarDefaultAll.Name = "btnCalendarDefaultAll";
            this.btnCalendarDefaultAll.Size = new System.Drawing.Size(87, 35);
            this.btnCalendarDefaultAll.TabIndex = 523;
            this.btnCalendarDefaultAll.TabStop = false;
            this.btnCalendarDefaultAll.Tag = "";
            this.btnCalendarDefaultAll.Text = "すべて既定値に戻す(&A)";
            this.tipUniCale.SetToolTip(this.btnCalendarDefaultAll, "すべてのカラー設定を既定値に戻す");
            this.btnCalendarDefaultAll.UseVisualStyleBackColor = true;
            this.btnCalendarDefaultAll.Click += new System.EventHandler(this.btnCalendarDefaultAll_Click);
            // 
            // btnCalendarDefault
            // 
            this.btnCalendarDefault.Location = new System.Drawing.Point(198, 54);
            this.btnCalendarDefault.Name = "btnCalendarDefault";
            this.btnCalendarDefault.Size = new System.Drawing.Size(68, 35);
            this.btnCalendarDefault.TabIndex = 522;
            this.btnCalendarDefault.TabStop = false;
            this.btnCalendarDefault.Tag = "";
            this.btnCalendarDefault.Text = "既定値に戻す(&D)";
            this.tipUniCale.SetToolTip(this.btnCalendarDefault, "選択中のカラー設定を既定値に戻す");
            this.btnCalendarDefault.UseVisualStyleBackColor = true;
            this.btnCalendarDefault.Click += new System.EventHandler(this.btnCalendarDefault_Click);
            // 
            // lstCalendarColor
            // 
            this.lstCalendarColor.FormattingEnabled = true;
            this.lstCalendarColor.ItemHeight = 12;
            this.lstCalendarColor.Items.AddRange(new object[] {
            "タイトル文字",
            "タイトル背景",
            "カレンダー背景(影)",
            "カレンダー文字(平日)",
            "カレンダー文字(土曜日)",
            "カレンダー文字(日曜日)",
            "カレンダー文字(祝日)",
            "今日(背景)"});
            this.lstCalendarColor.Location = new System.Drawing.Point(8, 16);
            this.lstCalendarColor.Name = "lstCalendarColor";
            this.lstCalendarColor.Size = new System.Drawing.Size(171, 76);
            this.lstCalendarColor.TabIndex = 521;
            this.lstCalendarColor.Tag = "ccbCalendarColor";
            this.lstCalendarColor.SelectedIndexChanged += new System.EventHandler(this.lstCalendarColor_SelectedIndexChanged);
            // 
            // ccbCalendarColor
            // 
            this.ccbCalendarColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbCalendarColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbCalendarColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ccbCalendarColor.Location = new System.Drawing.Point(195, 30);
            this.ccbCalendarColor.Name = "ccbCalendarColor";
            this.ccbCalendarColor.SelectedColor = System.Drawing.Color.Transparent;
            this.ccbCalendarColor.Size = new System.Drawing.Size(163, 20);
            this.ccbCalendarColor.TabIndex = 3;
            this.ccbCalendarColor.Tag = "lstCalendarColor";
            this.ccbCalendarColor.SelectedIndexChanged += new System.EventHandler(this.ccbCalendarColor_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Olive;
            this.label25.Location = new System.Drawing.Point(194, 15);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 12);
            this.label25.TabIndex = 520;
            this.label25.Text = "カラーの選択";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.pnlCalendarEra);
            this.groupBox9.Location = new System.Drawing.Point(6, 101);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(379, 39);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "南北朝時代の選択";
            // 
            // pnlCalendarEra
            // 
            this.pnlCalendarEra.Controls.Add(this.rdbCalendarHokucho);
            this.pnlCalendarEra.Controls.Add(this.rdbCalendarNancho);
            this.pnlCalendarEra.Location = new System.Drawing.Point(4, 13);
            this.pnlCalendarEra.Name = "pnlCalendarEra";
            this.pnlCalendarEra.Size = new System.Drawing.Size(198, 22);
            this.pnlCalendarEra.TabIndex = 6;
            // 
            // rdbCalendarHokucho
            // 
            this.rdbCalendarHokucho.AutoSize = true;
            this.rdbCalendarHokucho.Checked = true;
            this.rdbCalendarHokucho.Location = new System.Drawing.Point(6, 3);
            this.rdbCalendarHokucho.Name = "rdbCalendarHokucho";
            this.rdbCalendarHokucho.Size = new System.Drawing.Size(71, 16);
            this.rdbCalendarHokucho.TabIndex = 7;
            this.rdbCalendarHokucho.TabStop = true;
            this.rdbCalendarHokucho.Tag = "0";
            this.rdbCalendarHokucho.Text = "北朝時代";
            this.rdbCalendarHokucho.UseVisualStyleBackColor = true;
            this.rdbCalendarHokucho.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbCalendarNancho
            // 
            this.rdbCalendarNancho.AutoSize = true;
            this.rdbCalendarNancho.Location = new System.Drawing.Point(102, 3);
            this.rdbCalendarNancho.Name = "rdbCalendarNancho";
            this.rdbCalendarNancho.Size = new System.Drawing.Size(71, 16);
            this.rdbCalendarNancho.TabIndex = 6;
            this.rdbCalendarNancho.Tag = "1";
            this.rdbCalendarNancho.Text = "南朝時代";
            this.rdbCalendarNancho.UseVisualStyleBackColor = true;
            this.rdbCalendarNancho.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.pnlCalendarPosition);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(379, 91);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "表示位置";
            // 
            // pnlCalendarPosition
            // 
            this.pnlCalendarPosition.Controls.Add(this.chkCalendarTopMost);
            this.pnlCalendarPosition.Controls.Add(this.updCalendarPosY);
            this.pnlCalendarPosition.Controls.Add(this.updCalendarPosX);
            this.pnlCalendarPosition.Controls.Add(this.rdbCalendarLast);
            this.pnlCalendarPosition.Controls.Add(this.btnCalendarCurPos);
            this.pnlCalendarPosition.Controls.Add(this.label13);
            this.pnlCalendarPosition.Controls.Add(this.label15);
            this.pnlCalendarPosition.Controls.Add(this.label16);
            this.pnlCalendarPosition.Controls.Add(this.rdbCalendarPrescribe);
            this.pnlCalendarPosition.Controls.Add(this.rdbCalendarCenter);
            this.pnlCalendarPosition.Location = new System.Drawing.Point(4, 13);
            this.pnlCalendarPosition.Name = "pnlCalendarPosition";
            this.pnlCalendarPosition.Size = new System.Drawing.Size(369, 74);
            this.pnlCalendarPosition.TabIndex = 6;
            // 
            // chkCalendarTopMost
            // 
            this.chkCalendarTopMost.AutoSize = true;
            this.chkCalendarTopMost.Location = new System.Drawing.Point(190, 11);
            this.chkCalendarTopMost.Name = "chkCalendarTopMost";
            this.chkCalendarTopMost.Size = new System.Drawing.Size(133, 16);
            this.chkCalendarTopMost.TabIndex = 513;
            this.chkCalendarTopMost.TabStop = false;
            this.chkCalendarTopMost.Text = "常に最前面に表示する";
            this.chkCalendarTopMost.UseVisualStyleBackColor = true;
            this.chkCalendarTopMost.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updCalendarPosY
            // 
            this.updCalendarPosY.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updCalendarPosY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updCalendarPosY.Location = new System.Drawing.Point(162, 36);
            this.updCalendarPosY.Maximum = new decimal(new int[] {
            768,
            0,
            0,
            0});
            this.updCalendarPosY.Name = "updCalendarPosY";
            this.updCalendarPosY.Size = new System.Drawing.Size(58, 19);
            this.updCalendarPosY.TabIndex = 1;
            this.updCalendarPosY.Tag = "Y";
            this.updCalendarPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updCalendarPosY.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updCalendarPosX
            // 
            this.updCalendarPosX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updCalendarPosX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updCalendarPosX.Location = new System.Drawing.Point(76, 36);
            this.updCalendarPosX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updCalendarPosX.Name = "updCalendarPosX";
            this.updCalendarPosX.Size = new System.Drawing.Size(58, 19);
            this.updCalendarPosX.TabIndex = 0;
            this.updCalendarPosX.Tag = "X";
            this.updCalendarPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updCalendarPosX.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbCalendarLast
            // 
            this.rdbCalendarLast.AutoSize = true;
            this.rdbCalendarLast.Location = new System.Drawing.Point(6, 57);
            this.rdbCalendarLast.Name = "rdbCalendarLast";
            this.rdbCalendarLast.Size = new System.Drawing.Size(169, 16);
            this.rdbCalendarLast.TabIndex = 8;
            this.rdbCalendarLast.Tag = "2";
            this.rdbCalendarLast.Text = "前回終了時の位置に表示する\r\n";
            this.rdbCalendarLast.UseVisualStyleBackColor = true;
            this.rdbCalendarLast.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // btnCalendarCurPos
            // 
            this.btnCalendarCurPos.Location = new System.Drawing.Point(231, 36);
            this.btnCalendarCurPos.Name = "btnCalendarCurPos";
            this.btnCalendarCurPos.Size = new System.Drawing.Size(122, 20);
            this.btnCalendarCurPos.TabIndex = 512;
            this.btnCalendarCurPos.TabStop = false;
            this.btnCalendarCurPos.Tag = "Calendar,updCalendarPosX,updCalendarPosY";
            this.btnCalendarCurPos.Text = "現在位置を設定(&C)";
            this.tipUniCale.SetToolTip(this.btnCalendarCurPos, "現在の表示位置を所定の位置にする");
            this.btnCalendarCurPos.UseVisualStyleBackColor = true;
            this.btnCalendarCurPos.Click += new System.EventHandler(this.btnClockCurPos_Click);
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Olive;
            this.label13.Location = new System.Drawing.Point(140, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 12);
            this.label13.TabIndex = 511;
            this.label13.Text = "(Y)";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Olive;
            this.label15.Location = new System.Drawing.Point(54, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(20, 12);
            this.label15.TabIndex = 510;
            this.label15.Text = "(X)";
            // 
            // label16
            // 
            this.label16.ForeColor = System.Drawing.Color.Olive;
            this.label16.Location = new System.Drawing.Point(22, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 509;
            this.label16.Text = "座標";
            // 
            // rdbCalendarPrescribe
            // 
            this.rdbCalendarPrescribe.AutoSize = true;
            this.rdbCalendarPrescribe.Location = new System.Drawing.Point(6, 20);
            this.rdbCalendarPrescribe.Name = "rdbCalendarPrescribe";
            this.rdbCalendarPrescribe.Size = new System.Drawing.Size(133, 16);
            this.rdbCalendarPrescribe.TabIndex = 7;
            this.rdbCalendarPrescribe.Tag = "1";
            this.rdbCalendarPrescribe.Text = "所定の位置に表示する";
            this.rdbCalendarPrescribe.UseVisualStyleBackColor = true;
            this.rdbCalendarPrescribe.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbCalendarCenter
            // 
            this.rdbCalendarCenter.AutoSize = true;
            this.rdbCalendarCenter.Checked = true;
            this.rdbCalendarCenter.Location = new System.Drawing.Point(6, 3);
            this.rdbCalendarCenter.Name = "rdbCalendarCenter";
            this.rdbCalendarCenter.Size = new System.Drawing.Size(123, 16);
            this.rdbCalendarCenter.TabIndex = 0;
            this.rdbCalendarCenter.TabStop = true;
            this.rdbCalendarCenter.Tag = "0";
            this.rdbCalendarCenter.Text = "画面中央に表示する\r\n";
            this.rdbCalendarCenter.UseVisualStyleBackColor = true;
            this.rdbCalendarCenter.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // tabClockPanel
            // 
            this.tabClockPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tabClockPanel.Controls.Add(this.lblClockSample);
            this.tabClockPanel.Controls.Add(this.btnClockPaint);
            this.tabClockPanel.Controls.Add(this.groupBox5);
            this.tabClockPanel.Controls.Add(this.groupBox4);
            this.tabClockPanel.Controls.Add(this.groupBox3);
            this.tabClockPanel.Location = new System.Drawing.Point(4, 21);
            this.tabClockPanel.Name = "tabClockPanel";
            this.tabClockPanel.Padding = new System.Windows.Forms.Padding(3);
            this.tabClockPanel.Size = new System.Drawing.Size(392, 251);
            this.tabClockPanel.TabIndex = 1;
            this.tabClockPanel.Text = "時計パネル";
            // 
            // lblClockSample
            // 
            this.lblClockSample.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblClockSample.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblClockSample.Location = new System.Drawing.Point(233, 161);
            this.lblClockSample.Name = "lblClockSample";
            this.lblClockSample.Size = new System.Drawing.Size(151, 64);
            this.lblClockSample.TabIndex = 15;
            this.lblClockSample.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnClockPaint
            // 
            this.btnClockPaint.Location = new System.Drawing.Point(262, 228);
            this.btnClockPaint.Name = "btnClockPaint";
            this.btnClockPaint.Size = new System.Drawing.Size(102, 20);
            this.btnClockPaint.TabIndex = 14;
            this.btnClockPaint.TabStop = false;
            this.btnClockPaint.Text = "パネル描画(&P)";
            this.tipUniCale.SetToolTip(this.btnClockPaint, "現在の設定内容で描画します");
            this.btnClockPaint.UseVisualStyleBackColor = true;
            this.btnClockPaint.Click += new System.EventHandler(this.btnClockPaint_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.ccbClockOutline);
            this.groupBox5.Controls.Add(this.ccbClockFore);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtClockWidth);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.updClockWidth);
            this.groupBox5.Location = new System.Drawing.Point(6, 161);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(221, 84);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "カラーの設定";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Olive;
            this.label5.Location = new System.Drawing.Point(21, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 528;
            this.label5.Text = "縁取りの幅";
            // 
            // ccbClockOutline
            // 
            this.ccbClockOutline.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbClockOutline.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbClockOutline.Location = new System.Drawing.Point(49, 37);
            this.ccbClockOutline.Name = "ccbClockOutline";
            this.ccbClockOutline.SelectedColor = System.Drawing.Color.Transparent;
            this.ccbClockOutline.Size = new System.Drawing.Size(163, 20);
            this.ccbClockOutline.TabIndex = 3;
            this.ccbClockOutline.SelectedIndexChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // ccbClockFore
            // 
            this.ccbClockFore.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbClockFore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbClockFore.Location = new System.Drawing.Point(49, 14);
            this.ccbClockFore.Name = "ccbClockFore";
            this.ccbClockFore.SelectedColor = System.Drawing.Color.Transparent;
            this.ccbClockFore.Size = new System.Drawing.Size(163, 20);
            this.ccbClockFore.TabIndex = 2;
            this.ccbClockFore.SelectedIndexChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Window;
            this.label12.Location = new System.Drawing.Point(103, 63);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 524;
            this.label12.Text = "px";
            // 
            // txtClockWidth
            // 
            this.txtClockWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtClockWidth.Location = new System.Drawing.Point(87, 64);
            this.txtClockWidth.MaxLength = 2;
            this.txtClockWidth.Name = "txtClockWidth";
            this.txtClockWidth.Size = new System.Drawing.Size(12, 12);
            this.txtClockWidth.TabIndex = 4;
            this.txtClockWidth.Tag = "updClockWidth";
            this.txtClockWidth.Text = "1";
            this.txtClockWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtClockWidth.Leave += new System.EventHandler(this.txtStopStart_Leave);
            this.txtClockWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStopStart_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Olive;
            this.label11.Location = new System.Drawing.Point(8, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 12);
            this.label11.TabIndex = 520;
            this.label11.Text = "縁取り";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Olive;
            this.label14.Location = new System.Drawing.Point(8, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 509;
            this.label14.Text = "文字";
            // 
            // updClockWidth
            // 
            this.updClockWidth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updClockWidth.ForeColor = System.Drawing.SystemColors.Window;
            this.updClockWidth.Location = new System.Drawing.Point(84, 60);
            this.updClockWidth.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.updClockWidth.Name = "updClockWidth";
            this.updClockWidth.Size = new System.Drawing.Size(53, 19);
            this.updClockWidth.TabIndex = 525;
            this.updClockWidth.TabStop = false;
            this.updClockWidth.Tag = "txtClockWidth";
            this.updClockWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updClockWidth.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.updClockWidth.ValueChanged += new System.EventHandler(this.updStopStart_ValueChanged);
            this.updClockWidth.Enter += new System.EventHandler(this.updStopStart_Enter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pnlClockFont);
            this.groupBox4.Controls.Add(this.btnClockFont);
            this.groupBox4.Controls.Add(this.lblClockFont);
            this.groupBox4.Location = new System.Drawing.Point(6, 101);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(379, 55);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "フォントの設定";
            // 
            // pnlClockFont
            // 
            this.pnlClockFont.Controls.Add(this.label3);
            this.pnlClockFont.Controls.Add(this.label1);
            this.pnlClockFont.Controls.Add(this.chkClockStrikeout);
            this.pnlClockFont.Controls.Add(this.chkClockItalic);
            this.pnlClockFont.Controls.Add(this.chkClockBold);
            this.pnlClockFont.Controls.Add(this.chkClockUnderLine);
            this.pnlClockFont.Location = new System.Drawing.Point(134, 11);
            this.pnlClockFont.Name = "pnlClockFont";
            this.pnlClockFont.Size = new System.Drawing.Size(242, 40);
            this.pnlClockFont.TabIndex = 521;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Olive;
            this.label3.Location = new System.Drawing.Point(109, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 522;
            this.label3.Text = "文字飾り";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Olive;
            this.label1.Location = new System.Drawing.Point(8, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 521;
            this.label1.Text = "スタイル";
            // 
            // chkClockStrikeout
            // 
            this.chkClockStrikeout.AutoCheck = false;
            this.chkClockStrikeout.AutoSize = true;
            this.chkClockStrikeout.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkClockStrikeout.Location = new System.Drawing.Point(163, 22);
            this.chkClockStrikeout.Name = "chkClockStrikeout";
            this.chkClockStrikeout.Size = new System.Drawing.Size(77, 16);
            this.chkClockStrikeout.TabIndex = 520;
            this.chkClockStrikeout.TabStop = false;
            this.chkClockStrikeout.Tag = "3";
            this.chkClockStrikeout.Text = "取り消し線";
            this.chkClockStrikeout.UseVisualStyleBackColor = true;
            this.chkClockStrikeout.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkClockItalic
            // 
            this.chkClockItalic.AutoCheck = false;
            this.chkClockItalic.AutoSize = true;
            this.chkClockItalic.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkClockItalic.Location = new System.Drawing.Point(59, 22);
            this.chkClockItalic.Name = "chkClockItalic";
            this.chkClockItalic.Size = new System.Drawing.Size(48, 16);
            this.chkClockItalic.TabIndex = 517;
            this.chkClockItalic.TabStop = false;
            this.chkClockItalic.Tag = "1";
            this.chkClockItalic.Text = "斜体";
            this.chkClockItalic.UseVisualStyleBackColor = true;
            this.chkClockItalic.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkClockBold
            // 
            this.chkClockBold.AutoCheck = false;
            this.chkClockBold.AutoSize = true;
            this.chkClockBold.FlatAppearance.BorderSize = 0;
            this.chkClockBold.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkClockBold.Location = new System.Drawing.Point(5, 22);
            this.chkClockBold.Name = "chkClockBold";
            this.chkClockBold.Size = new System.Drawing.Size(50, 16);
            this.chkClockBold.TabIndex = 518;
            this.chkClockBold.TabStop = false;
            this.chkClockBold.Tag = "0";
            this.chkClockBold.Text = "太字";
            this.chkClockBold.UseVisualStyleBackColor = true;
            this.chkClockBold.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // chkClockUnderLine
            // 
            this.chkClockUnderLine.AutoCheck = false;
            this.chkClockUnderLine.AutoSize = true;
            this.chkClockUnderLine.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkClockUnderLine.Location = new System.Drawing.Point(111, 22);
            this.chkClockUnderLine.Name = "chkClockUnderLine";
            this.chkClockUnderLine.Size = new System.Drawing.Size(48, 16);
            this.chkClockUnderLine.TabIndex = 519;
            this.chkClockUnderLine.TabStop = false;
            this.chkClockUnderLine.Tag = "2";
            this.chkClockUnderLine.Text = "下線";
            this.chkClockUnderLine.UseVisualStyleBackColor = true;
            this.chkClockUnderLine.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // btnClockFont
            // 
            this.btnClockFont.Location = new System.Drawing.Point(18, 32);
            this.btnClockFont.Name = "btnClockFont";
            this.btnClockFont.Size = new System.Drawing.Size(97, 20);
            this.btnClockFont.TabIndex = 516;
            this.btnClockFont.TabStop = false;
            this.btnClockFont.Text = "フォント設定(&F)";
            this.tipUniCale.SetToolTip(this.btnClockFont, "フォントを設定する");
            this.btnClockFont.UseVisualStyleBackColor = true;
            this.btnClockFont.Click += new System.EventHandler(this.btnClockFont_Click);
            // 
            // lblClockFont
            // 
            this.lblClockFont.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblClockFont.Location = new System.Drawing.Point(6, 16);
            this.lblClockFont.Name = "lblClockFont";
            this.lblClockFont.Size = new System.Drawing.Size(122, 13);
            this.lblClockFont.TabIndex = 509;
            this.lblClockFont.Text = "MS UI Gothic, 20.25ｐｔ";
            this.lblClockFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblClockFont.TextChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // tabEasyTimer
            // 
            this.tabEasyTimer.BackColor = System.Drawing.SystemColors.Control;
            this.tabEasyTimer.Controls.Add(this.groupBox11);
            this.tabEasyTimer.Controls.Add(this.grpEasyChime);
            this.tabEasyTimer.Controls.Add(this.groupBox7);
            this.tabEasyTimer.Location = new System.Drawing.Point(4, 21);
            this.tabEasyTimer.Name = "tabEasyTimer";
            this.tabEasyTimer.Size = new System.Drawing.Size(392, 251);
            this.tabEasyTimer.TabIndex = 2;
            this.tabEasyTimer.Text = "簡易タイマー";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.btnEasyDefaultAll);
            this.groupBox11.Controls.Add(this.btnEasyDefault);
            this.groupBox11.Controls.Add(this.lstEasyColor);
            this.groupBox11.Controls.Add(this.ccbEasyColor);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Location = new System.Drawing.Point(6, 102);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(379, 85);
            this.groupBox11.TabIndex = 9;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "カラーの設定";
            // 
            // btnEasyDefaultAll
            // 
            this.btnEasyDefaultAll.Location = new System.Drawing.Point(268, 48);
            this.btnEasyDefaultAll.Name = "btnEasyDefaultAll";
            this.btnEasyDefaultAll.Size = new System.Drawing.Size(87, 33);
            this.btnEasyDefaultAll.TabIndex = 523;
            this.btnEasyDefaultAll.TabStop = false;
            this.btnEasyDefaultAll.Tag = "";
            this.btnEasyDefaultAll.Text = "すべて既定値に戻す(&A)";
            this.tipUniCale.SetToolTip(this.btnEasyDefaultAll, "すべてのカラー設定を既定値に戻す");
            this.btnEasyDefaultAll.UseVisualStyleBackColor = true;
            this.btnEasyDefaultAll.Click += new System.EventHandler(this.btnEasyDefaultAll_Click);
            // 
            // btnEasyDefault
            // 
            this.btnEasyDefault.Location = new System.Drawing.Point(198, 48);
            this.btnEasyDefault.Name = "btnEasyDefault";
            this.btnEasyDefault.Size = new System.Drawing.Size(68, 33);
            this.btnEasyDefault.TabIndex = 522;
            this.btnEasyDefault.TabStop = false;
            this.btnEasyDefault.Tag = "";
            this.btnEasyDefault.Text = "既定値に戻す(&D)";
            this.tipUniCale.SetToolTip(this.btnEasyDefault, "選択中のカラー設定を既定値に戻す");
            this.btnEasyDefault.UseVisualStyleBackColor = true;
            this.btnEasyDefault.Click += new System.EventHandler(this.btnEasyDefault_Click);
            // 
            // lstEasyColor
            // 
            this.lstEasyColor.FormattingEnabled = true;
            this.lstEasyColor.ItemHeight = 12;
            this.lstEasyColor.Items.AddRange(new object[] {
            "タイトル文字",
            "タイトル背景",
            "タイマー文字",
            "タイマー背景",
            "インターバル文字"});
            this.lstEasyColor.Location = new System.Drawing.Point(8, 16);
            this.lstEasyColor.Name = "lstEasyColor";
            this.lstEasyColor.Size = new System.Drawing.Size(171, 64);
            this.lstEasyColor.TabIndex = 521;
            this.lstEasyColor.Tag = "ccbEasyColor";
            this.lstEasyColor.SelectedIndexChanged += new System.EventHandler(this.lstCalendarColor_SelectedIndexChanged);
            // 
            // ccbEasyColor
            // 
            this.ccbEasyColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbEasyColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbEasyColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ccbEasyColor.Location = new System.Drawing.Point(195, 25);
            this.ccbEasyColor.Name = "ccbEasyColor";
            this.ccbEasyColor.SelectedColor = System.Drawing.Color.Transparent;
            this.ccbEasyColor.Size = new System.Drawing.Size(163, 20);
            this.ccbEasyColor.TabIndex = 3;
            this.ccbEasyColor.Tag = "lstEasyColor";
            this.ccbEasyColor.SelectedIndexChanged += new System.EventHandler(this.ccbCalendarColor_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Olive;
            this.label23.Location = new System.Drawing.Point(194, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(66, 12);
            this.label23.TabIndex = 520;
            this.label23.Text = "カラーの選択";
            // 
            // grpEasyChime
            // 
            this.grpEasyChime.Controls.Add(this.lblEasyKitchen);
            this.grpEasyChime.Controls.Add(this.btnEasyKitchen);
            this.grpEasyChime.Controls.Add(this.label28);
            this.grpEasyChime.Controls.Add(this.chkEasyKitchen);
            this.grpEasyChime.Controls.Add(this.lblEasyInterval);
            this.grpEasyChime.Controls.Add(this.label30);
            this.grpEasyChime.Controls.Add(this.btnEasyInterval);
            this.grpEasyChime.Controls.Add(this.chkEasyInterval);
            this.grpEasyChime.Location = new System.Drawing.Point(6, 192);
            this.grpEasyChime.Name = "grpEasyChime";
            this.grpEasyChime.Size = new System.Drawing.Size(379, 54);
            this.grpEasyChime.TabIndex = 10;
            this.grpEasyChime.TabStop = false;
            this.grpEasyChime.Text = "チャイムの指定";
            this.grpEasyChime.Leave += new System.EventHandler(this.grpEasyChime_Leave);
            // 
            // lblEasyKitchen
            // 
            this.lblEasyKitchen.AutoEllipsis = true;
            this.lblEasyKitchen.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEasyKitchen.Location = new System.Drawing.Point(10, 34);
            this.lblEasyKitchen.Name = "lblEasyKitchen";
            this.lblEasyKitchen.Size = new System.Drawing.Size(172, 12);
            this.lblEasyKitchen.TabIndex = 521;
            this.lblEasyKitchen.Text = "label24";
            // 
            // btnEasyKitchen
            // 
            this.btnEasyKitchen.Location = new System.Drawing.Point(8, 12);
            this.btnEasyKitchen.Name = "btnEasyKitchen";
            this.btnEasyKitchen.Size = new System.Drawing.Size(22, 19);
            this.btnEasyKitchen.TabIndex = 513;
            this.btnEasyKitchen.TabStop = false;
            this.btnEasyKitchen.Tag = "lblEasyKitchen";
            this.btnEasyKitchen.Text = "♪";
            this.tipUniCale.SetToolTip(this.btnEasyKitchen, "チャイムファイルを設定する");
            this.btnEasyKitchen.UseVisualStyleBackColor = true;
            this.btnEasyKitchen.Click += new System.EventHandler(this.btnEasyKitchen_Click);
            // 
            // label28
            // 
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label28.Location = new System.Drawing.Point(195, 49);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(172, 1);
            this.label28.TabIndex = 520;
            this.label28.Text = "                                                              ";
            // 
            // chkEasyKitchen
            // 
            this.chkEasyKitchen.AutoSize = true;
            this.chkEasyKitchen.BackColor = System.Drawing.SystemColors.Control;
            this.chkEasyKitchen.Checked = true;
            this.chkEasyKitchen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEasyKitchen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkEasyKitchen.Location = new System.Drawing.Point(33, 13);
            this.chkEasyKitchen.Name = "chkEasyKitchen";
            this.chkEasyKitchen.Size = new System.Drawing.Size(101, 17);
            this.chkEasyKitchen.TabIndex = 6;
            this.chkEasyKitchen.Tag = "btnEasyKitchen";
            this.chkEasyKitchen.Text = "キッチンタイマー";
            this.chkEasyKitchen.UseVisualStyleBackColor = false;
            this.chkEasyKitchen.CheckedChanged += new System.EventHandler(this.chkEasyKitchen_CheckedChanged);
            // 
            // lblEasyInterval
            // 
            this.lblEasyInterval.AutoEllipsis = true;
            this.lblEasyInterval.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblEasyInterval.Location = new System.Drawing.Point(195, 34);
            this.lblEasyInterval.Name = "lblEasyInterval";
            this.lblEasyInterval.Size = new System.Drawing.Size(172, 12);
            this.lblEasyInterval.TabIndex = 519;
            this.lblEasyInterval.Text = "label24";
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.Location = new System.Drawing.Point(10, 49);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(172, 1);
            this.label30.TabIndex = 514;
            this.label30.Text = "                                                              ";
            // 
            // btnEasyInterval
            // 
            this.btnEasyInterval.Location = new System.Drawing.Point(193, 12);
            this.btnEasyInterval.Name = "btnEasyInterval";
            this.btnEasyInterval.Size = new System.Drawing.Size(22, 19);
            this.btnEasyInterval.TabIndex = 518;
            this.btnEasyInterval.TabStop = false;
            this.btnEasyInterval.Tag = "lblEasyInterval";
            this.btnEasyInterval.Text = "♪";
            this.tipUniCale.SetToolTip(this.btnEasyInterval, "チャイムファイルを設定する");
            this.btnEasyInterval.UseVisualStyleBackColor = true;
            this.btnEasyInterval.Click += new System.EventHandler(this.btnEasyKitchen_Click);
            // 
            // chkEasyInterval
            // 
            this.chkEasyInterval.AutoSize = true;
            this.chkEasyInterval.BackColor = System.Drawing.SystemColors.Control;
            this.chkEasyInterval.Checked = true;
            this.chkEasyInterval.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEasyInterval.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkEasyInterval.Location = new System.Drawing.Point(218, 13);
            this.chkEasyInterval.Name = "chkEasyInterval";
            this.chkEasyInterval.Size = new System.Drawing.Size(122, 17);
            this.chkEasyInterval.TabIndex = 515;
            this.chkEasyInterval.Tag = "btnEasyInterval";
            this.chkEasyInterval.Text = "インターバルタイマー";
            this.chkEasyInterval.UseVisualStyleBackColor = false;
            this.chkEasyInterval.CheckedChanged += new System.EventHandler(this.chkEasyKitchen_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.pnlEasyPosition);
            this.groupBox7.Location = new System.Drawing.Point(6, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(379, 91);
            this.groupBox7.TabIndex = 6;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "表示位置";
            // 
            // pnlEasyPosition
            // 
            this.pnlEasyPosition.Controls.Add(this.chkEasyTopMost);
            this.pnlEasyPosition.Controls.Add(this.updEasyPosY);
            this.pnlEasyPosition.Controls.Add(this.updEasyPosX);
            this.pnlEasyPosition.Controls.Add(this.rdbEasyLast);
            this.pnlEasyPosition.Controls.Add(this.btnEasyCurPos);
            this.pnlEasyPosition.Controls.Add(this.label17);
            this.pnlEasyPosition.Controls.Add(this.label18);
            this.pnlEasyPosition.Controls.Add(this.label19);
            this.pnlEasyPosition.Controls.Add(this.rdbEasyPrescribe);
            this.pnlEasyPosition.Controls.Add(this.rdbEasyCenter);
            this.pnlEasyPosition.Location = new System.Drawing.Point(4, 13);
            this.pnlEasyPosition.Name = "pnlEasyPosition";
            this.pnlEasyPosition.Size = new System.Drawing.Size(369, 74);
            this.pnlEasyPosition.TabIndex = 6;
            // 
            // chkEasyTopMost
            // 
            this.chkEasyTopMost.AutoSize = true;
            this.chkEasyTopMost.Location = new System.Drawing.Point(190, 11);
            this.chkEasyTopMost.Name = "chkEasyTopMost";
            this.chkEasyTopMost.Size = new System.Drawing.Size(133, 16);
            this.chkEasyTopMost.TabIndex = 513;
            this.chkEasyTopMost.TabStop = false;
            this.chkEasyTopMost.Text = "常に最前面に表示する";
            this.chkEasyTopMost.UseVisualStyleBackColor = true;
            this.chkEasyTopMost.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updEasyPosY
            // 
            this.updEasyPosY.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updEasyPosY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updEasyPosY.Location = new System.Drawing.Point(162, 36);
            this.updEasyPosY.Maximum = new decimal(new int[] {
            768,
            0,
            0,
            0});
            this.updEasyPosY.Name = "updEasyPosY";
            this.updEasyPosY.Size = new System.Drawing.Size(58, 19);
            this.updEasyPosY.TabIndex = 1;
            this.updEasyPosY.Tag = "Y";
            this.updEasyPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updEasyPosY.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updEasyPosX
            // 
            this.updEasyPosX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updEasyPosX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updEasyPosX.Location = new System.Drawing.Point(76, 36);
            this.updEasyPosX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updEasyPosX.Name = "updEasyPosX";
            this.updEasyPosX.Size = new System.Drawing.Size(58, 19);
            this.updEasyPosX.TabIndex = 0;
            this.updEasyPosX.Tag = "X";
            this.updEasyPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updEasyPosX.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbEasyLast
            // 
            this.rdbEasyLast.AutoSize = true;
            this.rdbEasyLast.Location = new System.Drawing.Point(6, 57);
            this.rdbEasyLast.Name = "rdbEasyLast";
            this.rdbEasyLast.Size = new System.Drawing.Size(169, 16);
            this.rdbEasyLast.TabIndex = 8;
            this.rdbEasyLast.Tag = "2";
            this.rdbEasyLast.Text = "前回終了時の位置に表示する\r\n";
            this.rdbEasyLast.UseVisualStyleBackColor = true;
            this.rdbEasyLast.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // btnEasyCurPos
            // 
            this.btnEasyCurPos.Location = new System.Drawing.Point(231, 36);
            this.btnEasyCurPos.Name = "btnEasyCurPos";
            this.btnEasyCurPos.Size = new System.Drawing.Size(122, 20);
            this.btnEasyCurPos.TabIndex = 512;
            this.btnEasyCurPos.TabStop = false;
            this.btnEasyCurPos.Tag = "EasyTimer,updEasyPosX,updEasyPosY";
            this.btnEasyCurPos.Text = "現在位置を設定(&C)";
            this.tipUniCale.SetToolTip(this.btnEasyCurPos, "現在の表示位置を所定の位置にする");
            this.btnEasyCurPos.UseVisualStyleBackColor = true;
            this.btnEasyCurPos.Click += new System.EventHandler(this.btnClockCurPos_Click);
            // 
            // label17
            // 
            this.label17.ForeColor = System.Drawing.Color.Olive;
            this.label17.Location = new System.Drawing.Point(140, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(20, 12);
            this.label17.TabIndex = 511;
            this.label17.Text = "(Y)";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Olive;
            this.label18.Location = new System.Drawing.Point(54, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(20, 12);
            this.label18.TabIndex = 510;
            this.label18.Text = "(X)";
            // 
            // label19
            // 
            this.label19.ForeColor = System.Drawing.Color.Olive;
            this.label19.Location = new System.Drawing.Point(22, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 509;
            this.label19.Text = "座標";
            // 
            // rdbEasyPrescribe
            // 
            this.rdbEasyPrescribe.AutoSize = true;
            this.rdbEasyPrescribe.Location = new System.Drawing.Point(6, 20);
            this.rdbEasyPrescribe.Name = "rdbEasyPrescribe";
            this.rdbEasyPrescribe.Size = new System.Drawing.Size(133, 16);
            this.rdbEasyPrescribe.TabIndex = 7;
            this.rdbEasyPrescribe.Tag = "1";
            this.rdbEasyPrescribe.Text = "所定の位置に表示する";
            this.rdbEasyPrescribe.UseVisualStyleBackColor = true;
            this.rdbEasyPrescribe.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbEasyCenter
            // 
            this.rdbEasyCenter.AutoSize = true;
            this.rdbEasyCenter.Checked = true;
            this.rdbEasyCenter.Location = new System.Drawing.Point(6, 3);
            this.rdbEasyCenter.Name = "rdbEasyCenter";
            this.rdbEasyCenter.Size = new System.Drawing.Size(123, 16);
            this.rdbEasyCenter.TabIndex = 6;
            this.rdbEasyCenter.TabStop = true;
            this.rdbEasyCenter.Tag = "0";
            this.rdbEasyCenter.Text = "画面中央に表示する\r\n";
            this.rdbEasyCenter.UseVisualStyleBackColor = true;
            this.rdbEasyCenter.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // tabStopWatch
            // 
            this.tabStopWatch.BackColor = System.Drawing.SystemColors.Control;
            this.tabStopWatch.Controls.Add(this.groupBox12);
            this.tabStopWatch.Controls.Add(this.groupBox8);
            this.tabStopWatch.Location = new System.Drawing.Point(4, 21);
            this.tabStopWatch.Name = "tabStopWatch";
            this.tabStopWatch.Size = new System.Drawing.Size(392, 251);
            this.tabStopWatch.TabIndex = 3;
            this.tabStopWatch.Text = "ストップウォッチ";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btnStopDefaultAll);
            this.groupBox12.Controls.Add(this.btnStopDefault);
            this.groupBox12.Controls.Add(this.lstStopColor);
            this.groupBox12.Controls.Add(this.ccbStopColor);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Location = new System.Drawing.Point(6, 102);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(379, 98);
            this.groupBox12.TabIndex = 10;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "カラーの設定";
            // 
            // btnStopDefaultAll
            // 
            this.btnStopDefaultAll.Location = new System.Drawing.Point(268, 54);
            this.btnStopDefaultAll.Name = "btnStopDefaultAll";
            this.btnStopDefaultAll.Size = new System.Drawing.Size(87, 33);
            this.btnStopDefaultAll.TabIndex = 523;
            this.btnStopDefaultAll.TabStop = false;
            this.btnStopDefaultAll.Tag = "";
            this.btnStopDefaultAll.Text = "すべて既定値に戻す(&A)";
            this.tipUniCale.SetToolTip(this.btnStopDefaultAll, "すべてのカラー設定を既定値に戻す");
            this.btnStopDefaultAll.UseVisualStyleBackColor = true;
            this.btnStopDefaultAll.Click += new System.EventHandler(this.btnStopDefaultAll_Click);
            // 
            // btnStopDefault
            // 
            this.btnStopDefault.Location = new System.Drawing.Point(198, 54);
            this.btnStopDefault.Name = "btnStopDefault";
            this.btnStopDefault.Size = new System.Drawing.Size(68, 33);
            this.btnStopDefault.TabIndex = 522;
            this.btnStopDefault.TabStop = false;
            this.btnStopDefault.Tag = "";
            this.btnStopDefault.Text = "既定値に戻す(&D)";
            this.tipUniCale.SetToolTip(this.btnStopDefault, "選択中のカラー設定を既定値に戻す");
            this.btnStopDefault.UseVisualStyleBackColor = true;
            this.btnStopDefault.Click += new System.EventHandler(this.btnStopDefault_Click);
            // 
            // lstStopColor
            // 
            this.lstStopColor.FormattingEnabled = true;
            this.lstStopColor.ItemHeight = 12;
            this.lstStopColor.Items.AddRange(new object[] {
            "タイトル文字",
            "タイトル背景",
            "タイマー文字",
            "タイマー背景",
            "ラップタイム文字",
            "ラップタイム背景"});
            this.lstStopColor.Location = new System.Drawing.Point(8, 16);
            this.lstStopColor.Name = "lstStopColor";
            this.lstStopColor.Size = new System.Drawing.Size(171, 76);
            this.lstStopColor.TabIndex = 521;
            this.lstStopColor.Tag = "ccbStopColor";
            this.lstStopColor.SelectedIndexChanged += new System.EventHandler(this.lstCalendarColor_SelectedIndexChanged);
            // 
            // ccbStopColor
            // 
            this.ccbStopColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ccbStopColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ccbStopColor.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ccbStopColor.Location = new System.Drawing.Point(195, 30);
            this.ccbStopColor.Name = "ccbStopColor";
            this.ccbStopColor.SelectedColor = System.Drawing.Color.Transparent;
            this.ccbStopColor.Size = new System.Drawing.Size(163, 20);
            this.ccbStopColor.TabIndex = 3;
            this.ccbStopColor.Tag = "lstStopColor";
            this.ccbStopColor.SelectedIndexChanged += new System.EventHandler(this.ccbCalendarColor_SelectedIndexChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Olive;
            this.label24.Location = new System.Drawing.Point(194, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(66, 12);
            this.label24.TabIndex = 520;
            this.label24.Text = "カラーの選択";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.pnlStopPosition);
            this.groupBox8.Location = new System.Drawing.Point(6, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(379, 91);
            this.groupBox8.TabIndex = 6;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "表示位置";
            // 
            // pnlStopPosition
            // 
            this.pnlStopPosition.Controls.Add(this.chkStopTopMost);
            this.pnlStopPosition.Controls.Add(this.updStopPosY);
            this.pnlStopPosition.Controls.Add(this.updStopPosX);
            this.pnlStopPosition.Controls.Add(this.rdbStopLast);
            this.pnlStopPosition.Controls.Add(this.btnStopCurPos);
            this.pnlStopPosition.Controls.Add(this.label20);
            this.pnlStopPosition.Controls.Add(this.label21);
            this.pnlStopPosition.Controls.Add(this.label22);
            this.pnlStopPosition.Controls.Add(this.rdbStopPrescribe);
            this.pnlStopPosition.Controls.Add(this.rdbStopCenter);
            this.pnlStopPosition.Location = new System.Drawing.Point(4, 13);
            this.pnlStopPosition.Name = "pnlStopPosition";
            this.pnlStopPosition.Size = new System.Drawing.Size(369, 74);
            this.pnlStopPosition.TabIndex = 6;
            // 
            // chkStopTopMost
            // 
            this.chkStopTopMost.AutoSize = true;
            this.chkStopTopMost.Location = new System.Drawing.Point(190, 11);
            this.chkStopTopMost.Name = "chkStopTopMost";
            this.chkStopTopMost.Size = new System.Drawing.Size(133, 16);
            this.chkStopTopMost.TabIndex = 513;
            this.chkStopTopMost.TabStop = false;
            this.chkStopTopMost.Text = "常に最前面に表示する";
            this.chkStopTopMost.UseVisualStyleBackColor = true;
            this.chkStopTopMost.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updStopPosY
            // 
            this.updStopPosY.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updStopPosY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updStopPosY.Location = new System.Drawing.Point(162, 36);
            this.updStopPosY.Maximum = new decimal(new int[] {
            768,
            0,
            0,
            0});
            this.updStopPosY.Name = "updStopPosY";
            this.updStopPosY.Size = new System.Drawing.Size(58, 19);
            this.updStopPosY.TabIndex = 1;
            this.updStopPosY.Tag = "Y";
            this.updStopPosY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updStopPosY.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // updStopPosX
            // 
            this.updStopPosX.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.updStopPosX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.updStopPosX.Location = new System.Drawing.Point(76, 36);
            this.updStopPosX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.updStopPosX.Name = "updStopPosX";
            this.updStopPosX.Size = new System.Drawing.Size(58, 19);
            this.updStopPosX.TabIndex = 0;
            this.updStopPosX.Tag = "X";
            this.updStopPosX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updStopPosX.ValueChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbStopLast
            // 
            this.rdbStopLast.AutoSize = true;
            this.rdbStopLast.Location = new System.Drawing.Point(6, 57);
            this.rdbStopLast.Name = "rdbStopLast";
            this.rdbStopLast.Size = new System.Drawing.Size(169, 16);
            this.rdbStopLast.TabIndex = 8;
            this.rdbStopLast.Tag = "2";
            this.rdbStopLast.Text = "前回終了時の位置に表示する\r\n";
            this.rdbStopLast.UseVisualStyleBackColor = true;
            this.rdbStopLast.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // btnStopCurPos
            // 
            this.btnStopCurPos.Location = new System.Drawing.Point(231, 36);
            this.btnStopCurPos.Name = "btnStopCurPos";
            this.btnStopCurPos.Size = new System.Drawing.Size(122, 20);
            this.btnStopCurPos.TabIndex = 512;
            this.btnStopCurPos.TabStop = false;
            this.btnStopCurPos.Tag = "StopWatch,updStopPosX,updStopPosY";
            this.btnStopCurPos.Text = "現在位置を設定(&C)";
            this.tipUniCale.SetToolTip(this.btnStopCurPos, "現在の表示位置を所定の位置にする");
            this.btnStopCurPos.UseVisualStyleBackColor = true;
            this.btnStopCurPos.Click += new System.EventHandler(this.btnClockCurPos_Click);
            // 
            // label20
            // 
            this.label20.ForeColor = System.Drawing.Color.Olive;
            this.label20.Location = new System.Drawing.Point(140, 40);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(20, 12);
            this.label20.TabIndex = 511;
            this.label20.Text = "(Y)";
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Olive;
            this.label21.Location = new System.Drawing.Point(54, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(20, 12);
            this.label21.TabIndex = 510;
            this.label21.Text = "(X)";
            // 
            // label22
            // 
            this.label22.ForeColor = System.Drawing.Color.Olive;
            this.label22.Location = new System.Drawing.Point(22, 40);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 509;
            this.label22.Text = "座標";
            // 
            // rdbStopPrescribe
            // 
            this.rdbStopPrescribe.AutoSize = true;
            this.rdbStopPrescribe.Location = new System.Drawing.Point(6, 20);
            this.rdbStopPrescribe.Name = "rdbStopPrescribe";
            this.rdbStopPrescribe.Size = new System.Drawing.Size(133, 16);
            this.rdbStopPrescribe.TabIndex = 7;
            this.rdbStopPrescribe.Tag = "1";
            this.rdbStopPrescribe.Text = "所定の位置に表示する";
            this.rdbStopPrescribe.UseVisualStyleBackColor = true;
            this.rdbStopPrescribe.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // rdbStopCenter
            // 
            this.rdbStopCenter.AutoSize = true;
            this.rdbStopCenter.Checked = true;
            this.rdbStopCenter.Location = new System.Drawing.Point(6, 3);
            this.rdbStopCenter.Name = "rdbStopCenter";
            this.rdbStopCenter.Size = new System.Drawing.Size(123, 16);
            this.rdbStopCenter.TabIndex = 6;
            this.rdbStopCenter.TabStop = true;
            this.rdbStopCenter.Tag = "0";
            this.rdbStopCenter.Text = "画面中央に表示する\r\n";
            this.rdbStopCenter.UseVisualStyleBackColor = true;
            this.rdbStopCenter.CheckedChanged += new System.EventHandler(this.chkCalendar_CheckedChanged);
            // 
            // clrUniCale
            // 
            this.clrUniCale.SolidColorOnly = true;
            // 
            // ofdEasyChime
            // 
            this.ofdEasyChime.FileName = "openFileDialog1";
            // 
            // Environment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 321);
            this.Controls.Add(this.tabUniCale);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSetup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Environment";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 動作環境の設定";
            this.Load += new System.EventHandler(this.Environment_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlStopSignal.ResumeLayout(false);
            this.pnlStopSignal.PerformLayout();
            this.pnlStopTime.ResumeLayout(false);
            this.pnlStopTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updStopStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updStopEnd)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.pnlClockPosition.ResumeLayout(false);
            this.pnlClockPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updClockPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updClockPosX)).EndInit();
            this.tabUniCale.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabCalendar.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.pnlCalendarEra.ResumeLayout(false);
            this.pnlCalendarEra.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.pnlCalendarPosition.ResumeLayout(false);
            this.pnlCalendarPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updCalendarPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updCalendarPosX)).EndInit();
            this.tabClockPanel.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updClockWidth)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.pnlClockFont.ResumeLayout(false);
            this.pnlClockFont.PerformLayout();
            this.tabEasyTimer.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.grpEasyChime.ResumeLayout(false);
            this.grpEasyChime.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.pnlEasyPosition.ResumeLayout(false);
            this.pnlEasyPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updEasyPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updEasyPosX)).EndInit();
            this.tabStopWatch.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.pnlStopPosition.ResumeLayout(false);
            this.pnlStopPosition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updStopPosY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updStopPosX)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        /// <summary>
        /// Container created in InitializeComponent; it is released in Dispose.
        /// </summary>
        private IContainer components;
        private CheckBox chkTimeSignal;
        private GroupBox groupBox1;
        private Panel pnlStopSignal;
        private Label label2;
        private GroupBox groupBox2;
        /// <summary>
        /// Edits updStopStart's value, which it finds through its Tag.
        /// </summary>
        private TextBox txtStopStart;
        private Label label10;
        /// <summary>
        /// Range 0 to 23 is set in the designer; its text is shown through txtStopStart.
        /// </summary>
        private NumericUpDown updStopStart;
        private Label label4;
        private TextBox txtStopEnd;
        private NumericUpDown updStopEnd;
        private GroupBox groupBox3;
        private Panel pnlClockPosition;
        private RadioButton rdbClockLast;
        private RadioButton rdbClockPrescribe;
        private RadioButton rdbClockCenter;
        private Label label6;
        private NumericUpDown updClockPosX;
        private NumericUpDown updClockPosY;
        private Button btnClockCurPos;
        private Label label8;
        private Label label7;
        /// <summary>
        /// Its Font property doubles as the current clock font for loading, previewing and saving;
        /// the dialog limits sizes to 14 through 72.
        /// </summary>
        private FontDialog fntUniCale;
        private Button btnSetup;
        private Button btnClose;
        private TabControl tabUniCale;
        private TabPage tabGeneral;
        private TabPage tabClockPanel;
        private TabPage tabEasyTimer;
        private TabPage tabStopWatch;
        private TabPage tabCalendar;
        private GroupBox groupBox4;
        private Button btnClockFont;
        /// <summary>
        /// Shows "name, size pt"; its text change is what flags a font edit.
        /// </summary>
        private Label lblClockFont;
        private GroupBox groupBox5;
        private Label label14;
        private CheckBox chkStopWatch;
        private CheckBox chkEasyTimer;
        private CheckBox chkClockPanel;
        private CheckBox chkCalendar;
        private Label label9;
        private Panel pnlStopTime;
        private CheckBox chkStopSignal;
        private CheckBox chkClockTopMost;
        private CheckBox chkClockUnderLine;
        private CheckBox chkClockBold;
        private CheckBox chkClockItalic;
        private Panel pnlClockFont;
        private CheckBox chkClockStrikeout;
        private Label label3;
        private Label label1;
        private ColorDialog clrUniCale;
        /// <summary>
        /// Edits updClockWidth, whose range is 0 to 5.
        /// </summary>
        private TextBox txtClockWidth;
        private Label label12;
        private NumericUpDown updClockWidth;
        private Label label11;
        private ColorComboBox ccbClockOutline;
        private ColorComboBox ccbClockFore;
        private Label label5;
        private Button btnClockPaint;
        /// <summary>
        /// Preview surface for PaintClockPanel.
        /// </summary>
        private Label lblClockSample;
        private ToolTip tipUniCale;
        private GroupBox groupBox6;
        private Panel pnlCalendarPosition;
        private CheckBox chkCalendarTopMost;
        private NumericUpDown updCalendarPosY;
        private NumericUpDown updCalendarPosX;
        private RadioButton rdbCalendarLast;
        private Button btnCalendarCurPos;
        private Label label13;
        private Label label15;
        private Label label16;
        private RadioButton rdbCalendarPrescribe;
        private RadioButton rdbCalendarCenter;
        private GroupBox groupBox7;
        private Panel pnlEasyPosition;
        private CheckBox chkEasyTopMost;
        private NumericUpDown updEasyPosY;
        private NumericUpDown updEasyPosX;
        private RadioButton rdbEasyLast;
        private Button btnEasyCurPos;
        private Label label17;
        private Label label18;
        private Label label19;
        private RadioButton rdbEasyPrescribe;
        private RadioButton rdbEasyCenter;
        private GroupBox groupBox8;
        private Panel pnlStopPosition;
        private CheckBox chkStopTopMost;
        private NumericUpDown updStopPosY;
        private NumericUpDown updStopPosX;
        private RadioButton rdbStopLast;
        private Button btnStopCurPos;
        private Label label20;
        private Label label21;
        private Label label22;
        private RadioButton rdbStopPrescribe;
        private RadioButton rdbStopCenter;
        private GroupBox groupBox9;
        private Panel pnlCalendarEra;
        /// <summary>
        /// Tag "0"; its partner rdbCalendarNancho has Tag "1", and these are the values stored in
        /// the era record.
        /// </summary>
        private RadioButton rdbCalendarHokucho;
        private RadioButton rdbCalendarNancho;
        private GroupBox groupBox10;
        private ColorComboBox ccbCalendarColor;
        private Label label25;
        private Button btnCalendarDefault;
        /// <summary>
        /// Item order here defines the CurrentColor slot order for the calendar.
        /// </summary>
        private ListBox lstCalendarColor;
        private Button btnCalendarDefaultAll;
        private GroupBox groupBox11;
        private Button btnEasyDefaultAll;
        private Button btnEasyDefault;
        private ListBox lstEasyColor;
        private ColorComboBox ccbEasyColor;
        private Label label23;
        /// <summary>
        /// Its filter and title are set on every use in btnEasyKitchen_Click.
        /// </summary>
        private OpenFileDialog ofdEasyChime;
        private GroupBox grpEasyChime;
        /// <summary>
        /// Holds the kitchen chime path that is saved as element [1] of the chime record.
        /// </summary>
        private Label lblEasyKitchen;
        private Button btnEasyKitchen;
        private Label label28;
        private CheckBox chkEasyKitchen;
        /// <summary>
        /// Holds the interval chime path that is saved as element [3] of the chime record.
        /// </summary>
        private Label lblEasyInterval;
        private Label label30;
        private Button btnEasyInterval;
        private CheckBox chkEasyInterval;
        private GroupBox groupBox12;
        private Button btnStopDefaultAll;
        private Button btnStopDefault;
        /// <summary>
        /// Item order here defines the stopwatch's six color slots in CurrentColor.
        /// </summary>
        private ListBox lstStopColor;
        private ColorComboBox ccbStopColor;
        private Label label24;
    }
}
