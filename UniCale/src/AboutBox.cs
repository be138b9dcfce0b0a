/*
 * Shows a fixed-size tool window with the version text and a homepage link. On load, the version
 * label is filled from a constant and the link label is set up through a shared helper. Clicking
 * the link launches the link's current Text, and the close button closes and disposes the form.
 */
using System;
using System.Windows.Forms;

namespace UniCale
{
    /// <summary>   
    /// 「バージョン情報」フォーム
    /// </summary>
    /// <remarks>  
    /// 1.0.0 2010/07/16
    /// </remarks>

    public partial class AboutBox : Form
    {
        private const string VERSION = "1.0.0";
        private const string HOMEPAGE = "http://www.homepage.example/";

        public AboutBox()
        {
            InitializeComponent();
        }

        /// <summary>    
        /// 画面ロード時処理
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void AboutBox_Load(object sender, EventArgs e)
        {
            this.lblVersion.Text = VERSION;
            // The same constant goes into both arguments; lnkHomepage_LinkClicked later launches
            // lnkHomepage.Text, so whatever this helper leaves in Text is what gets opened.
            MyLibrary.Common.SetLinkData(this.lnkHomepage, HOMEPAGE, HOMEPAGE);
        }

        /// <summary>
        /// VB6の「アンロード　Me」と同等(VS2005以降)
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>　　　　
        /// lnkHomepageリンククリック
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">イベント データを格納しているEventArgs</param>

        private void lnkHomepage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The wait cursor covers only the synchronous Process.Start call and is set back to
            // Default right after it.
            this.Cursor = Cursors.WaitCursor;

            System.Diagnostics.Process.Start(this.lnkHomepage.Text);

            this.Cursor = Cursors.Default;
        }

        private void lnkHomepage_Enter(object sender, EventArgs e)
        {
            // Focus that reaches the link, by Tab or otherwise, is passed straight on to the close
            // button.
            this.btnClose.Focus();
        }
    }
}
