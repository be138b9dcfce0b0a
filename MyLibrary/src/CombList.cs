/*
 * A borderless, topmost pop-up list used like a combo drop-down, built on a details-view ListView.
 * The constructors create the columns and fit the form width to them. Add fills rows, and either
 * ShowDialog overload sizes the height for a row count, positions the form and shows it modally.
 * The call returns the clicked or Enter-selected row index, or -1 when the list closes without a
 * pick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MyLibrary {
public class CombList : Form {
	public CombList(string[] header) {
		InitializeComponent();
		this._Constructor(header);
	}
	/// <summary>
	/// Row 0 of the list supplies the header text. Pass true to the list-based Add so that row is
	/// not added again as data.
	/// </summary>
	public CombList(StringList list, params int[] fldNo) {
		InitializeComponent();
		string[] header = list.Extract(0, fldNo);
		this._Constructor(header);
	}

	// 行を追加、リストの横幅を調整して行数を返す。
	public int Add(params string[] param) {
		if(param.Length > 0) {
			this._Add(param);
		}
		this.Width = this._CalculateWidth();
		return lsvCombList.Items.Count;
	}
	// 行を追加、リストの横幅を調整して行数を返す。StringListのExtractメソッドを使う。
	public int Add(StringList list, params object[] pm) {
		// Int arguments collect field numbers in order. A bool argument says whether to skip row
		// 0.
		List<int> flds = new List<int>();
		bool topRowHdr = false;
		for(int i = 0; i < pm.Length; i++) {
			if(pm[i] is int) { flds.Add((int)pm[i]); }
			else if(pm[i] is bool) { topRowHdr = (bool)pm[i]; }
		}
		int[] no = flds.ToArray();
		// -1は全カラムの意味
		if(no.Length == 0 || no[0] == -1) {
			// For "all columns", the count is one more than the number of "\0" separators in row
			// 0. It is passed with 0 to Common.ArrayBuilder to build the field list.
			int[] fs = { Common.CountString("\0", list[0]) + 1, 0 };
			no       = Common.ArrayBuilder(fs);
		}
		for(int i = topRowHdr ? 1 : 0; i < list.Count; i++) {
			string[] param = list.Extract(i, no);
			if(param.Length > 0) {
				this._Add(param);
			}
		}
		this.Width = this._CalculateWidth();
		return lsvCombList.Items.Count;
	}
	// 指定した行番号の格納値を保持したArrayを返す。範囲外の場合は要素数0のArrayを返す。
	public string[] ItemArray(int rowNo) {
		string[] ary = new string[0];
		List<string> line = new List<string>();
		// Out-of-range numbers, including any number on an empty list, fall through and return the
		// empty array.
		if(Common.Range(rowNo, 0, lsvCombList.Items.Count-1)) {
			ListViewItem item = lsvCombList.Items[rowNo];
			for(int i = 0; i < item.SubItems.Count; i++) {
				line.Add(item.SubItems[i].Text);
			}
			ary = line.ToArray();
		}
		return ary;
	}
	public int Remove(int rowNo) {
		// An out-of-range row number is ignored, so the call only reports the current count.
		if(Common.Range(rowNo, 0, lsvCombList.Items.Count-1)) {
			lsvCombList.Items[rowNo].Remove();
		}
		return lsvCombList.Items.Count; 
	}
	// 全行削除
	public void Clear() {
		if(lsvCombList.Items.Count > 0) {
			lsvCombList.Items.Clear();
		}
	}
	// targetの直下に表示
	public int ShowDialog(Control target, params object[] pm) {
		// Defaults are 8 visible rows with the header shown. An int argument overrides the row
		// count and a bool sets header visibility.
		int  maxRow    = 8;
		bool topRowHdr = true;
		for(int i = 0; i < pm.Length; i++) {
			if(pm[i] is int) { maxRow = (int)pm[i]; }
			else if(pm[i] is bool) { topRowHdr = (bool)pm[i]; }
		}
		maxRow = Math.Min(maxRow, lsvCombList.Items.Count);
		this.Height = _ShowDialogHeight(maxRow, topRowHdr);
		lsvCombList.HeaderStyle = topRowHdr ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
		// The form's top-left is placed at the target's bottom-left corner in screen coordinates.
		Point point = target.PointToScreen(new Point(0, 0));
		point.Y     += target.Height;
		return _ShowDialog(point);
	}
	public int ShowDialog(params object[] pm) {
		List<int> position = new List<int>();
		bool topRowHdr = true;
		for(int i = 0; i < pm.Length; i++) {
			if(pm[i] is int) { position.Add((int)pm[i]);   }
			else if(pm[i] is bool) { topRowHdr = (bool)pm[i]; }
		}
		// デフォルトパラメータ処理
		object[] param = { -1, -1, 8 };
		// Ints are taken in order as X, Y and maximum rows, over the defaults {-1, -1, 8}.
		object[] ps    = { position.ToArray() };
		param          = Common.SetDefaultParam(param, ps);
		int  maxRow    = Math.Min((int)param[2], lsvCombList.Items.Count);
		this.Height    = _ShowDialogHeight(maxRow, topRowHdr);
		lsvCombList.HeaderStyle = topRowHdr ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None;
		// マウス位置取得 & ウィンドウ位置決定
		Point mouse    = System.Windows.Forms.Cursor.Position;
		// A negative X is an offset from the cursor, so -50 opens 50 pixels left of it. Y is used
		// as given unless it is -1, which means the cursor's Y.
		int   mouseX   = (int)param[0] < 0 ? mouse.X + (int)param[0] : (int)param[0];
		int   mouseY   = (int)param[1] ==-1? mouse.Y : (int)param[1];
		Point point    = Common.AdjustPosition(mouseX, mouseY+12, this);
		return _ShowDialog(point);
	}
	private void lsvCombList_Click(object sender, EventArgs e) {
		// Enter with no row selected picks nothing and leaves the list open.
		if(lsvCombList.SelectedItems.Count == 0) { return; }
		this.ResultRowNo = lsvCombList.SelectedItems[0].Index;
		this.Close();
	}
	private void CombList_KeyDown(object sender, KeyEventArgs e) {
		if(e.KeyCode == System.Windows.Forms.Keys.Enter) {
			// Enter goes through the click handler, so it returns the selected row.
			lsvCombList_Click(sender, e);
		} else if(e.KeyCode == System.Windows.Forms.Keys.Escape) {
			this.Close();
		}
	}

	private void _Add(string[] field) {
		lsvCombList.Items.Add(new ListViewItem(field));
	}
	// カラム幅の合計からリストの横幅を計算して返す。
	private int _CalculateWidth(params int[] maxSize) {
		int width   = 0;
		int maxSz   = Int32.MaxValue;
		// Columns are resized to their header text before the widths are summed. The result is the
		// sum plus 22, capped by an optional maxSize[0].
		lsvCombList.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
		if(maxSize.Length > 0) {
			maxSz = maxSize[0];
		}
		for(int i = 0; i < lsvCombList.Columns.Count; i++) {
			width += lsvCombList.Columns[i].Width;
		}
		return Math.Min(width + 22, maxSz);
	}
	private void _Constructor(string[] header) {
		for(int i = 0; i < header.Length; i++) {
			lsvCombList.Columns.Add(header[i]);
		}
		this.Width = this._CalculateWidth();
	}
	// ダイアログ表示
	private int _ShowDialog(Point point) {
		// The reset makes Escape or any close without a selection return -1. Clearing the
		// selection stops a highlight left from an earlier showing.
		this.ResultRowNo = -1;
		lsvCombList.SelectedItems.Clear();
		this.StartPosition = FormStartPosition.Manual;
		this.DesktopLocation = point;
		base.ShowDialog();
		return ResultRowNo;
	}
	// 行毎に13.8、ヘッダありの場合はヘッダ分を加算
	private int _ShowDialogHeight(int rowNo, bool header) {
		// For 8 rows with a header: sz = 25 - (int)(8/4.2*2) = 25 - 3 = 22, and the rows give
		// (int)(8*13.8) = 110, so the height is 132.
		int sz = 25 - (int)((rowNo / 4.2) * 2);
		return (int)((double)rowNo *(13.8)) + (header ? sz : 0);
	}

	private int ResultRowNo = -1;

	private System.ComponentModel.IContainer components;
	private ListView lsvCombList;

	protected override void Dispose(bool disposing) {
		if(disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent() {
		lsvCombList = new ListView();
		this.SuspendLayout();
		// lsvCombList
		lsvCombList.Dock             = DockStyle.Fill;
		lsvCombList.FullRowSelect    = true;
		lsvCombList.HeaderStyle      = ColumnHeaderStyle.Nonclickable;
		lsvCombList.LabelWrap        = false;
		lsvCombList.Location         = new Point(0, 0);
		lsvCombList.MultiSelect      = false;
		lsvCombList.Name             = "lsvCombList";
		lsvCombList.ShowGroups       = false;
		lsvCombList.ShowItemToolTips = true;
		lsvCombList.Size             = new Size(171, 105);
		lsvCombList.TabIndex         = 0;
		lsvCombList.TabStop          = false;
		lsvCombList.UseCompatibleStateImageBehavior = false;
		lsvCombList.View             = View.Details;
		lsvCombList.KeyDown         += new KeyEventHandler(CombList_KeyDown);
		lsvCombList.Click           += new EventHandler(lsvCombList_Click);
		// CombList
		this.AutoScaleDimensions = new SizeF(6F, 12F);
		this.AutoScaleMode       = AutoScaleMode.Font;
		this.ClientSize          = new Size(171, 105);
		this.Controls.Add(lsvCombList);
		this.FormBorderStyle     = FormBorderStyle.None;
		this.Name                = "CombList";
		this.ShowInTaskbar       = false;
		this.StartPosition       = FormStartPosition.Manual;
		this.Text                = "CombList";
		this.TopMost             = true;
		this.KeyDown            += new KeyEventHandler(CombList_KeyDown);
		this.ResumeLayout(false);
	}
}
}
