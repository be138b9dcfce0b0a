/*
 * Modal message boxes opened through three static calls. Confirms shows Yes/No, Message shows OK
 * only, and Replay shows OK/Cancel with an input box. Each call builds a new form and runs
 * Parameter, which applies the typed optional arguments and then sizes the message box. SetLayout
 * then sizes and positions the form around it, and SetButton stores each button's caption and
 * DialogResult in its Tag. Both buttons share one click handler that copies the Tag into Result,
 * and Result is returned after the form is disposed. Replay's typed answer is kept in the static
 * Input, which every later call resets to null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyLibrary {
public class Confirm : Form {
	public Confirm() {
		InitializeComponent();
	}
	/// <summary>
	/// These icons are built once, when the type initializes, and are shared by callers who pass
	/// one as the icon argument.
	/// </summary>
	public static Bitmap Information = Properties.Resources.information.ToBitmap();
	public static Bitmap Warning      = Properties.Resources.warning.ToBitmap();
	public static Bitmap Question     = Properties.Resources.question.ToBitmap();
	public static Bitmap Abnormal     = Properties.Resources.abnormal.ToBitmap();
	/// <summary>
	/// The beep only sounds when a float argument equal to this value is passed. Changing it
	/// changes both the required argument and the beep length, which is Beep * 200 ms.
	/// </summary>
	public static float  Beep = 1F;

	private static string Input = null;
	/// <summary>
	/// The answer from the last Replay closed with OK. It is null after any other outcome, because
	/// Parameter resets it on every call.
	/// </summary>
	public static string InputText {
		get {
			return Input;
		}
	}
	public static DialogResult Confirms(string message, params object[] pm) {
		Confirm confirm = new Confirm();
		confirm.Parameter(confirm, message, pm);
		confirm.SetLayout(confirm);
		confirm.SetButton(confirm.btnYes, confirm.Yes);
		confirm.SetButton(confirm.btnNo, confirm.No);
		confirm.BeepOn(confirm.MyBeep);
		confirm.ShowDialog();
		confirm.Dispose();
		return confirm.Result;
	}
	public static DialogResult Message(string message, params object[] pm) {
		Confirm confirm = new Confirm();
		confirm.Parameter(confirm, message, pm);
		confirm.SetLayout(confirm);
		confirm.SetButton(confirm.btnYes, confirm.Ok);
		confirm.btnNo.Visible = false;
		// The No button is hidden, so OK is centred on the form width.
		confirm.btnYes.Left = confirm.Width/2 - confirm.btnYes.Width/2;
		confirm.BeepOn(confirm.MyBeep);
		confirm.ShowDialog();
		confirm.Dispose();
		return confirm.Result;
	}
	// Answer
	public static DialogResult Replay(string message, string answer, params object[] pm) {
		Confirm confirm = new Confirm();
		confirm.Parameter(confirm, message, pm);
		// txtAnswer must be enabled before SetLayout runs, because SetLayout adds the answer box
		// height only when it is enabled.
		confirm.txtAnswer.Text = answer;
		confirm.txtAnswer.Visible = true;
		confirm.txtAnswer.Enabled = true;
		confirm.SetLayout(confirm);
		confirm.SetButton(confirm.btnYes, confirm.Ok);
		confirm.SetButton(confirm.btnNo, confirm.Cancel);
		confirm.BeepOn(confirm.MyBeep);
		confirm.ShowDialog();
		if(confirm.Result == DialogResult.OK) {
			Input = confirm.txtAnswer.Text;
		}
		confirm.Dispose();
		return confirm.Result;
	}
	/// <summary>
	/// Width is the lower bound and Height the upper bound of the message width in pixels, so the
	/// default limits are 100 to 800.
	/// </summary>
	private Size	TextSize = new Size(100, 800);
	private int     MaxRow = 10;
	private object[]Ok     = new object[]{"OK (&O)",     DialogResult.OK};
	private object[]Cancel = new object[]{"Cancel (&C)", DialogResult.Cancel};
	private object[]Yes    = new object[]{"はい (&Y)",    DialogResult.Yes};
	private object[]No     = new object[]{"いいえ (&N)",  DialogResult.No};
	private DialogResult Result = DialogResult.None;
	private Form        MyForm;
	//--宣言
	private float MyBeep;
	private void Confirm_Load(object sender, EventArgs e) {
		txtMessage.BackColor       = this.BackColor;
	}
	private void btnYes_Click(object sender, EventArgs e) {
		Button button = sender as Button;
		// Both buttons use this handler. Escape reaches it through CancelButton and returns
		// btnNo's Tag, while closing the window any other way leaves Result at None.
		Result = (DialogResult)button.Tag;
		this.Close();
	}
	private void txtMessage_KeyPress(object sender, KeyPressEventArgs e) {
		// Replacing the key character with '\0' discards typed characters in the message box.
		e.KeyChar = '\0';
	}
	//- Addon
	private void BeepOn(float alarm) {
		if(alarm == MyLibrary.Confirm.Beep) {
			System.Console.Beep(200, (int)(alarm * 200F));
		}
	}
	// 引数の内容による動作
	// message               メッセージ
	// 文字列(string)        ウィンドウのタイトル
	// 色(Color)             文字色
	// フォント(Font)        文字フォント
	// 画像(Bitmap)          メッセージアイコン
	// 座標(Point)           ウィンドウの表示場所
	// 親フォーム(Form)      親フォーム, CenterParentオプションの代替
	// IME(ImeMode)          answerのオプション
	// サイズ(Size)          メッセージボックスのサイズ(横100～800, 縦MaxRowに依存)
	// MaxRow(int)           メッセージボックスの最大行数(デフォルト10)
	// 音声(Beep)            メッセージの表示時にビープを鳴らす
	//
	private void Parameter(Confirm confirm, string message, params object[] pm) {
		confirm.Result = DialogResult.None;
		Input          = null;
		// Each argument is matched by its runtime type. A later argument of the same type
		// overwrites an earlier one, and unmatched types are ignored.
		for(int i = 0; i < pm.Length; i++) {
			if(pm[i] is string) {
				confirm.Text = pm[i].ToString();
			} else if(pm[i] is Color) {
				confirm.txtMessage.ForeColor = (Color)pm[i];
			} else if(pm[i] is Font) {
				confirm.txtMessage.Font = (Font)pm[i];
				confirm.txtAnswer.Font = confirm.txtMessage.Font;
			} else if(pm[i] is Bitmap) {
				confirm.lblIcon.Image = (Bitmap)pm[i];
				confirm.lblIcon.Visible = true;
				confirm.lblIcon.Enabled = true;
			} else if(pm[i] is Point) {
				// A Point is ignored when a parent Form is also passed, because SetLayout then
				// recomputes Left and Top.
				confirm.StartPosition = FormStartPosition.Manual;
				confirm.Location = (Point)pm[i];
			} else if(pm[i] is Form) {
				MyForm = (Form)pm[i];
			} else if(pm[i] is ImeMode) {
				confirm.txtAnswer.ImeMode = (ImeMode)pm[i];
			} else if(pm[i] is Size) {
				TextSize = (Size)pm[i];
			} else if(pm[i] is int) {
				MaxRow = (int)pm[i];
			} else if(pm[i] is float && (float)pm[i] == Beep) {
				MyBeep = Beep;
			}
		}
		SetMessage(confirm, message);
	}
	private void SetButton(Button button, object[] type) {
		button.Text = type[0].ToString();
		button.Tag  = type[1];
	}
	private void SetLayout(Confirm confirm) {
		if(confirm.lblIcon.Enabled) {
			confirm.txtMessage.Left = confirm.lblIcon.Right + 8;
		}
		// The right margin equals the icon's left offset plus 8, which is 18 pixels with the
		// designer layout. The buttons are anchored to the bottom, so they follow the height set
		// here, which leaves 55 pixels below the answer box's top.
		confirm.Width = confirm.txtMessage.Right + confirm.lblIcon.Left + 8;
		confirm.txtAnswer.Top = confirm.txtMessage.Bottom + 10;
		confirm.Height = confirm.txtAnswer.Top + 55;
		if(confirm.txtAnswer.Enabled) {
			confirm.Height += (confirm.txtAnswer.Height + 5);
		}
		if(MyForm != null) {
			confirm.StartPosition = FormStartPosition.Manual;
			confirm.Left = MyForm.Left + (MyForm.Width - confirm.Width) / 2;
			confirm.Top  = MyForm.Top  + (MyForm.Height - confirm.Height) / 2;
		}
	}
	// 行数がMaxRowに収まっている場合は行数に応じた縦サイズ
	// 行数がMaxRowを超えている場合は強制的に縦スクロールバーを付加してMaxRow
	// ダイアログ幅はテキスト横サイズがTextSizeの幅サイズの枠に収まるようにする
	private void SetMessage(Confirm confirm, string message) {
		int maxWidth = 0;
		int rows     = 0;
		// Lines is split on "\r\n", so lone "\n" characters are converted first to keep the line
		// count right.
		confirm.txtMessage.Text = message.Replace("\n", "\r\n");
		int[] widths = new int[confirm.txtMessage.Lines.Length];
		for(int i = 0; i < widths.Length; i++) {
			widths[i] = Common.AdjustSize(confirm.txtMessage.Lines[i], confirm.txtMessage.Font).Width;
			maxWidth = Math.Max(maxWidth, widths[i]);
		}
		maxWidth = Math.Min(TextSize.Height, maxWidth);
		maxWidth = Math.Max(TextSize.Width,  maxWidth);
		// 行数の計算
		for(int i = 0; i < widths.Length; i++) {
			// Each line counts as ceiling(width / maxWidth) rows, and an empty line counts as one.
			// For example, widths {1000, 0} give maxWidth = min(800, 1000) = 800, so the rows are
			// 1 + 1 (remainder 200) for the first line plus 1 for the empty line, making 3.
			rows += (widths[i]/maxWidth);
			if(widths[i] % maxWidth != 0 || widths[i] == 0) {
				rows++;
			}
		}
		if(rows > MaxRow) {
			confirm.txtMessage.ScrollBars = ScrollBars.Vertical;
			rows = MaxRow;
			// Twenty pixels are added so the forced vertical scroll bar does not shrink the text
			// area.
			maxWidth += 20;
		}
		rows = Math.Max(rows, 2);
		// The per-line height is the measured height of the whole text divided by the line count.
		// Math.Max guards against dividing by zero.
		int metric = Common.AdjustSize(confirm.txtMessage.Text, confirm.txtMessage.Font).Height;
		metric    /= Math.Max(widths.Length, 1);
		//--計算した結果セット
		Size minSize = new Size(maxWidth, rows * metric);
		confirm.txtMessage.Size = minSize;
	}

	private System.ComponentModel.IContainer components;
	private Label   lblIcon;
	private Button  btnYes;
	private Button  btnNo;
	private TextBox txtMessage;
	private TextBox txtAnswer;

	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent() {
		lblIcon    = new Label();
		txtAnswer  = new TextBox();
		btnYes     = new Button();
		btnNo      = new Button();
		txtMessage = new TextBox();
		this.SuspendLayout();
		// lblIcon
		lblIcon.BackColor = SystemColors.Control;
		lblIcon.Enabled   = false;
		lblIcon.Location  = new Point(10, 7);
		lblIcon.Name      = "lblIcon";
		lblIcon.Size      = new Size(32, 32);
		lblIcon.TabIndex  = 1;
		lblIcon.Tag       = "";
		lblIcon.Visible   = false;
		// txtAnswer
		txtAnswer.Anchor   = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
		txtAnswer.Enabled  = false;
		txtAnswer.Location = new Point(10, 43);
		txtAnswer.Name     = "txtAnswer";
		txtAnswer.Size     = new Size(500, 19);
		txtAnswer.TabIndex = 0;
		txtAnswer.Visible  = false;
		// btnYes
		btnYes.Anchor   = AnchorStyles.Bottom;
		btnYes.Location = new Point(183, 69);
		btnYes.Name     = "btnYes";
		btnYes.Size     = new Size(76, 22);
		btnYes.TabIndex = 1;
		btnYes.Text     = "はい (&Y)";
		btnYes.UseVisualStyleBackColor = true;
		btnYes.Click   += new EventHandler(btnYes_Click);
		// btnNo
		btnNo.Anchor       = AnchorStyles.Bottom;
		btnNo.DialogResult = DialogResult.Cancel;
		btnNo.Location     = new Point(266, 69);
		btnNo.Name         = "btnNo";
		btnNo.Size         = new Size(76, 22);
		btnNo.TabIndex     = 2;
		btnNo.Text         = "いいえ (&N)";
		btnNo.UseVisualStyleBackColor = true;
		btnNo.Click       += new EventHandler(btnYes_Click);
		// txtMessage
		txtMessage.AcceptsReturn = true;
		txtMessage.BorderStyle   = BorderStyle.None;
		txtMessage.Location      = new Point(10, 10);
		txtMessage.Multiline     = true;
		txtMessage.Name          = "txtMessage";
		txtMessage.ReadOnly      = true;
		txtMessage.Size          = new Size(500, 24);
		txtMessage.TabIndex      = 5;
		txtMessage.TabStop       = false;
		txtMessage.Text          = "1\r\n2\r\n3";
		txtMessage.KeyPress     += new KeyPressEventHandler(txtMessage_KeyPress);
		// Confirm
		this.AcceptButton        = btnYes;
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode       = AutoScaleMode.Font;
		this.AutoValidate        = AutoValidate.EnablePreventFocusChange;
		this.BackColor           = SystemColors.Control;
		this.CancelButton        = btnNo;
		this.CausesValidation    = false;
		this.ClientSize          = new Size(522, 98);
		this.Controls.Add(lblIcon);
		this.Controls.Add(txtMessage);
		this.Controls.Add(btnNo);
		this.Controls.Add(btnYes);
		this.Controls.Add(txtAnswer);
		this.FormBorderStyle     = FormBorderStyle.FixedToolWindow;
		this.Name                = "Confirm";
		this.ShowIcon            = false;
		this.ShowInTaskbar       = false;
		this.StartPosition       = FormStartPosition.CenterParent;
		this.Text                = " Confirm";
		this.TopMost             = true;
		this.Load               += new EventHandler(Confirm_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
}
