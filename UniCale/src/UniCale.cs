/*
 * Hosts the app as an invisible form whose only visible part is the tray icon and its menu. On
 * load it stops if the era CSV file is missing, writes default ini sections on first run, draws
 * the time icon, builds the era table, opens the panels chosen in the startup settings and may
 * schedule the hourly chime. The menu items open the timer, stopwatch, clock panel, calendar,
 * settings and about windows. Each close handler finds its form by name, saves the form's position
 * to the ini file, disposes it and resets the menu item. The chime is scheduled by SetTimeSignal
 * and rescheduled on every tick; it is stopped on suspend and rescheduled on resume.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using MyLibrary;

namespace UniCale
{
  public partial class UniCale : Form
  {

    private const string ERAFILE = @".\UniSys\年号一覧.csv";
    /// <summary>
    /// Offset in seconds: the chime is scheduled 4 seconds before the hour, and 4000 ms is also the
    /// balloon timeout and the timTimeLag interval.
    /// </summary>
    private const int TIMELAG = -4;

    private SoundPlayer sndPlayer;
    /// <summary>
    /// Chime settings as integers: [0] turns the chime on, [1] turns quiet hours on, and [2] and
    /// [3] are the first and last quiet hours.
    /// </summary>
    private int[] signal;

    // GetHicon のハンドルは Icon が解放しないので、アイコンの差し替え時に解放する
    [DllImport("USER32.DLL")]
    private static extern bool DestroyIcon(IntPtr hIcon);

    /// <summary>
    /// Text of the hour to announce. SetTimeSignal overwrites it, and timTimeSignal_Tick reads it.
    /// </summary>
    private string strMsgTime = DateTime.Now.AddHours(1).Hour.ToString();

    public UniCale()
    {
      InitializeComponent();
    }

    /// <summary>
    /// アプリケーションのスタートアップ 
    /// </summary>
    private void UniCale_Load(object sender, EventArgs e)
    {
      string[] sVal;
      // The return is needed because Application.Exit does not stop the rest of this method from
      // running.
      if ( !File.Exists(ERAFILE) )
      {
        Confirm.Message( "ファイル " + ERAFILE + " が見つかりません" + "\r\n"
                       + "継続不能ですので終了します", " " + this.Text, Confirm.Abnormal, Color.OrangeRed );
        Application.Exit();
        return;
      }
      SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

      Custom.iniFile = new IniFile();
      // On first run every section is written with its default, so the GetIniFile reads below and
      // in the other forms find values.
      if (!File.Exists(Custom.iniFile.FileName))
      {
        Custom.PutIniFile(Custom.General_StartUp);
        Custom.PutIniFile(Custom.General_TimeSignal);
        Custom.PutIniFile(Custom.Calendar_Position);
        Custom.PutIniFile(Custom.Calendar_Color);
        Custom.PutIniFile(Custom.Calendar_Era);
        Custom.PutIniFile(Custom.Clock_Position);
        Custom.PutIniFile(Custom.Clock_Color);
        Custom.PutIniFile(Custom.Clock_Font);
        Custom.PutIniFile(Custom.Timer_Position);
        Custom.PutIniFile(Custom.Timer_Color);
        Custom.PutIniFile(Custom.Timer_Chime);
        Custom.PutIniFile(Custom.Watch_Position);
        Custom.PutIniFile(Custom.Watch_Color);
      }

      sndPlayer = new SoundPlayer(Properties.Resources.TimeSignal);
      // Calling the tick handler directly draws the icon and arms timTimeIcon, which the designer
      // leaves disabled.
      timTimeIcon_Tick(sender, e);

      SetTimeIcon(DateTime.Now);    // タイトル文字付アイコン

      Custom custom = new Custom();
      custom.SetEraTable(ERAFILE);    // 年号テーブル作成

      // Indexes 0 to 3 select the calendar, clock, timer and stopwatch, and "1" opens one. The
      // click handlers are reused so that menu checks and enabled states match the open forms.
      sVal = Custom.GetIniFile(Custom.General_StartUp);
      if (sVal[0] == "1") ctmCalendar_Click(ctmCalendar, e);
      if (sVal[1] == "1") ctmClock_Click(ctmClock, e);
      if (sVal[2] == "1") ctmTimer_Click(ctmTimer, e);
      if (sVal[3] == "1") ctmStopWatch_Click(ctmStopWatch, e);

      // The chime is scheduled only when the first value is 1.
      signal = Common.ConvArray(Custom.GetIniFile(Custom.General_TimeSignal));
      if (signal[0] == 1) SetTimeSignal();
    }

    /// <summary>
    /// アプリケーションの終了確認
    /// </summary>
    private void UniCale_FormClosed(object sender, FormClosedEventArgs e)
    {
      SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);
    }

    /// <summary>
    /// パワーセーブ復帰
    /// </summary>
    private void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
    {
      // After resume the icon and the chime schedule are rebuilt from the current time, because
      // the old timer intervals were measured before the sleep.
      if (e.Mode == PowerModes.Resume)
      {
        timTimeIcon_Tick(sender, new EventArgs());
        if (signal[0] == 1) SetTimeSignal();
      }
      else if (e.Mode == PowerModes.Suspend)
      {
        timTimeSignal.Enabled = false;
      }
    }

    /// <summary>
    /// 終了
    /// </summary>
    private void ctmExit_Click(object sender, EventArgs e)
    {
      // Each close handler only resets its menu item when its form is not open, so all four can be
      // called here without checking.
      ntfUniCale.Visible = false;
      ClockPanel_Closed(sender, e);
      Calendar_Closed(sender, e);
      Timer_Closed(sender, e);
      StopWatch_Closed(sender, e);
      Application.Exit();
    }

    /// <summary>
    /// タイマー起動
    /// </summary>
    private void ctmTimer_Click(object sender, EventArgs e)
    {
      // Disabling the item limits the app to one timer window, and Timer_Closed enables it again.
      ctmTimer.Enabled = false;
      EasyTimer timer = new EasyTimer();
      timer.Closed += new EventHandler(Timer_Closed);
      timer.Show();
    }

    private void Timer_Closed(object sender, EventArgs e)
    {
      // The form is looked up by name rather than taken from sender, because ctmExit_Click calls
      // this with the menu item as sender.
      EasyTimer timer = (EasyTimer)Application.OpenForms[Custom.TIMER];
      if (timer != null)
      {
        Custom.iniFile.Replace(Custom.TIMER, Custom.POSITION, null, null, null, timer.Left.ToString(), timer.Top.ToString());
        timer.Dispose();
      }

      ctmTimer.Enabled = true;
    }

    /// <summary>
    /// ストップウォッチ起動
    /// </summary>
    private void ctmStopWatch_Click(object sender, EventArgs e)
    {
      ctmStopWatch.Enabled = false;
      StopWatch watch = new StopWatch();
      watch.Closed += new EventHandler(StopWatch_Closed);
      watch.Show();
    }

    private void StopWatch_Closed(object sender, EventArgs e)
    {
      StopWatch watch = (StopWatch)Application.OpenForms[Custom.WATCH];
      if (watch != null)
      {
        Custom.iniFile.Replace(Custom.WATCH, Custom.POSITION, null, null, null, watch.Left.ToString(), watch.Top.ToString());
        watch.Dispose();
      }

      ctmStopWatch.Enabled = true;
    }
    
    /// <summary>
    /// 時計起動
    /// </summary>
    private void ctmClock_Click(object sender, EventArgs e)
    {
      // The check mark records whether the panel is open, so a second click closes it.
      if (!ctmClock.Checked)
      {
        ClockPanel clock = new ClockPanel();
        clock.Closed += new EventHandler(ClockPanel_Closed);
        clock.Show();
        ctmClock.Checked = true;
      }
      else
      {
        ClockPanel_Closed(sender, e);
      }
    }

    private void ClockPanel_Closed(object sender, EventArgs e)
    {
      ClockPanel clock = (ClockPanel)Application.OpenForms[Custom.CLOCK];
      if (clock != null)
      {
        Custom.iniFile.Replace(Custom.CLOCK, Custom.POSITION, null, null, null, clock.Left.ToString(), clock.Top.ToString());
        clock.Dispose();
      }

      ctmClock.Checked = false;
    }

    /// <summary>
    /// カレンダー起動
    /// </summary>
    private void ctmCalendar_Click(object sender, EventArgs e)
    {
      if ( !ctmCalendar.Checked )
      {
        Calendar calendar = new Calendar();
        calendar.Closed += new EventHandler(Calendar_Closed);
        calendar.Show();
        ctmCalendar.Checked = true;
      }
      else
      {
        Calendar_Closed(sender, e);
      }
    }

    private void ntfUniCale_MouseDown(object sender, MouseEventArgs e)
    {
      // A left click only opens the calendar and never closes it.
      if ( !ctmCalendar.Checked && e.Button == MouseButtons.Left ) ctmCalendar_Click(ctmCalendar, e);
    }

    private void Calendar_Closed(object sender, EventArgs e)
    {
      Calendar calendar = (Calendar)Application.OpenForms[Custom.CALENDAR];
      if (calendar != null)
      {
        Custom.iniFile.Replace(Custom.CALENDAR, Custom.POSITION, null, null, null, calendar.Left.ToString(), calendar.Top.ToString());
        calendar.Dispose();
      }

      ctmCalendar.Checked = false;
    }

    /// <summary>
    /// 環境設定
    /// </summary>
    private void ctmEnvironment_Click(object sender, EventArgs e)
    {
      if ( !ctmEnvironment.Checked )
      {
        Environment setting = new Environment();
        setting.Closed += new EventHandler(Environment_Closed);
        setting.Show();
        ctmEnvironment.Checked = true;
      }
      else
      {
        // Close raises Closed, so Environment_Closed also clears the check.
        Environment setting = (Environment)Application.OpenForms["Environment"];
        if ( setting != null ) setting.Close();
        ctmEnvironment.Checked = false;
      }
    }

    private void Environment_Closed(object sender, EventArgs e)
    {
      ctmEnvironment.Checked = false;
    }

    /// <summary>
    /// バージョン情報
    /// </summary>
    private void ctmVersion_Click(object sender, EventArgs e)
    {
      ctmVersion.Enabled = false;
      AboutBox about = new AboutBox();
      about.Closed += new EventHandler(AboutBox_Closed);
      about.Show();
    }

    /// <summary>
    /// ヘルプ
    /// </summary>
    private void ctmHelp_Click(object sender, EventArgs e)
    {
      // The relative path resolves against the current working directory.
      if ( File.Exists(@".\UniCale.chm") )
      {
        Process.Start(@".\UniCale.chm");
      }
      else
      {
        Confirm.Message("ヘルプファイルが見つかりません", " UniCale Help", Confirm.Warning);
      }
    }

    private void AboutBox_Closed(object sender, EventArgs e)
    {
      ctmVersion.Enabled = true;
    }

    /// <summary>
    /// 時刻アイコンの更新
    /// </summary>
    private void timTimeIcon_Tick(object sender, EventArgs e)
    {
      DateTime dtm = DateTime.Now;
      SetTimeIcon(dtm);
      // Only a positive interval replaces the previous one. Disabling and re-enabling restarts the
      // countdown from now.
      int intInterval = Common.GetIntervalTime(1, 0);
      timTimeIcon.Enabled = false;
      if (intInterval > 0) timTimeIcon.Interval = intInterval;
      timTimeIcon.Enabled = true;
    }

    /// <summary>
    /// 時刻アラーム発報
    /// </summary>
    private void timTimeSignal_Tick(object sender, EventArgs e)
    {
      // Holds the hour that SetTimeSignal computed for this chime.
      int intHour = Convert.ToInt32(strMsgTime);

      // The chime plays unless signal[1] is nonzero and the hour falls within signal[2]..signal[3]
      // inclusive, a span that may run past midnight (22..6). The next signal is scheduled either
      // way.
      bool quiet = (signal[2] <= signal[3]) ? (intHour >= signal[2] && intHour <= signal[3])
                                            : (intHour >= signal[2] || intHour <= signal[3]);
      // Example with signal {1,1,22,6}: the span wraps, so hour 23 gives 23>=22 and no sound, and
      // hour 7 fails both tests and the chime plays.
      if (signal[1] == 0 || !quiet)
      {
        sndPlayer.Play();
        ntfUniCale.Visible = true;
        ntfUniCale.BalloonTipText = strMsgTime + "時をお知らせします";
        // timTimeLag runs for the same 4000 ms as the balloon, and its tick hides and reshows the
        // tray icon, which removes a balloon that is still showing.
        timTimeLag.Enabled = false;
        timTimeLag.Interval = Math.Abs(TIMELAG) * 1000;
        ntfUniCale.ShowBalloonTip(Math.Abs(TIMELAG) * 1000);
        timTimeLag.Enabled = true;
      }
      // Rescheduled even when muted, so the next hour is still checked.
      SetTimeSignal();
    }

    private void timTimeLag_Tick(object sender, EventArgs e)
    {
      ntfUniCale.Visible = false;
      ntfUniCale.Visible = true;
      timTimeLag.Enabled = false;
    }

    /// <summary>
    /// 時刻表示
    /// </summary>
    private void ntfUniCale_MouseMove(object sender, MouseEventArgs e)
    {
      string strEra;
      // Built on each hover, so the tooltip shows the current time. The era name is added only
      // when the lookup returns text.
      ntfUniCale.Text = DateTime.Now.ToString("yyyy年M月d日(ddd) HH時mm分");
      strEra = Custom.GetEraTable(DateTime.Today);
      if ( strEra != "" ) ntfUniCale.Text += " (" + strEra + ")";
    }

    /// <summary>
    /// タイトル付アイコン生成
    /// </summary>
    private Icon CreateTimeIcon(DateTime datNow)
    {
      Bitmap bmpTime = new Bitmap(Properties.Resources.Clock52);
      Graphics grpTime = Graphics.FromImage(bmpTime);
      StringFormat strfmtTime = new StringFormat();
      strfmtTime.Alignment = StringAlignment.Center;
      strfmtTime.LineAlignment = StringAlignment.Center;
      Font fntTime = new Font("ＭＳ ゴシック", 10, FontStyle.Regular, GraphicsUnit.Pixel);
      string strTime;
      Icon icoTime;
      // Four digits for hour and minute, so 9:05 draws as "0905", centred on the bitmap.
      strTime = datNow.Hour.ToString("00") + datNow.Minute.ToString("00");
      grpTime.DrawString(strTime, fntTime, Brushes.GhostWhite, grpTime.VisibleClipBounds, strfmtTime);
      // GetHicon makes a separate icon handle, so the bitmap and drawing objects can be disposed
      // afterwards. The handle is destroyed when the next icon replaces this one.
      icoTime = Icon.FromHandle(bmpTime.GetHicon());
      fntTime.Dispose();
      strfmtTime.Dispose();
      grpTime.Dispose();
      bmpTime.Dispose();

      return icoTime;
    }

    /// <summary>
    /// トレイアイコンの差し替え（前のアイコンのハンドルを解放）
    /// </summary>
    private void SetTimeIcon(DateTime datNow)
    {
      // The new icon is set before the old handle is destroyed, so the tray never points at a
      // freed icon.
      Icon icoOld = ntfUniCale.Icon;
      ntfUniCale.Icon = CreateTimeIcon(datNow);
      if (icoOld != null) { DestroyIcon(icoOld.Handle); icoOld.Dispose(); }
    }

    /// <summary>
    /// 時報セット
    /// </summary>
    private void SetTimeSignal()
    {
      DateTime dtmNow;         // シグナル待ち時間用

      dtmNow = DateTime.Now;
      // Adding the 4-second lag first means a call made within the last 4 seconds before the hour
      // aims at the next hour, not the one just announced.
      DateTime tmpForLag = dtmNow.AddSeconds(Math.Abs(TIMELAG));
      DateTime tmpForMsg = tmpForLag.AddHours(1);
      strMsgTime = tmpForMsg.Hour.ToString();
      // Rounds down to the hour and subtracts 4 seconds. For example, at 10:59:58 the steps give
      // 11:00:02, then 12:00:02 and the text "12", then 11:59:56, which is an interval of
      // 3,598,000 ms. At 10:30:00 the target is 10:59:56 and the interval is 1,796,000 ms.
      DateTime tmpForSec = tmpForMsg.AddSeconds(-((tmpForMsg.Minute * 60) + tmpForMsg.Second) + TIMELAG);
      timTimeSignal.Enabled = false;
      timTimeSignal.Interval = (int)tmpForSec.Subtract(dtmNow).TotalMilliseconds;
      timTimeSignal.Enabled = true;
    }
  }
}
