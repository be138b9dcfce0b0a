/*
 * Offers every predefined brush from System.Drawing.Brushes in a drop-down list and draws each
 * item as a colour swatch beside its colour name. The constructor fixes owner drawing and the list
 * style, fills Items by reflection and then selects Transparent. SelectedColor and SelectedBrush
 * move the selection to a matching item, and OnSelectedIndexChanged copies the chosen item back
 * into both backing fields. A designer class hides two properties from the property grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace MyLibrary
{
	/// <summary>
	/// 色を選択するためのコンボボックス。
	/// </summary>
	[Designer(typeof(ColorComboBoxDesigner)), ToolboxBitmap("ColorComboBox.bmp")]
	public class ColorComboBox : ComboBox
	{
		private System.Drawing.SolidBrush FSelectedBrush;
		private Color FSelectedColor;

		public ColorComboBox()
		{
			//Designer	などでセットされた後はプロパティがBrowsableFalseになっていて書き換えられなくなっているので
			//ここで値をセットする
			this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Size = new System.Drawing.Size(200, 20);
			//ブラシの一覧をここでコンボボックスに追加する
			SetItemsToComboBox();
			this.SelectedColor = Color.Transparent;
		}
		//  このクラスを使うと通常追加されている、DrawMode、DropDownStyleというプロパティは
		//  継承して利用するには意味が無く、値を設定することは意味が無いので、返却不可にする

		//プロパティのところにBrowsableと入れると、上で隠蔽しても戻してくるので
		//もう少し考える・・・,最初から引数無しで継承しておけば、うまく行く(*^^*)
		//参考"http://msdn.microsoft.com/ja-jp/library/system.componentmodel.browsableattribute.browsable.aspx"
		[Browsable(false)]
		public new DrawMode DrawMode
		{
			get { return base.DrawMode; }
			set { base.DrawMode = value; }
		}//隠蔽する
		[Browsable(false)]//試みたがこれだけでは隠蔽できない,上でnewをつけた。
		public new ComboBoxStyle DropDownStyle
		{
			get { return base.DropDownStyle; }
			set { base.DropDownStyle = value; }
		}//隠蔽する

		//この値を書き換える場合は、combobox本来のItemsを書き換えるのと同じことだから、
		//ここでcombobox本来のItemsを利用しているのは当然。またプロパティとして実装する必要性が特に無いので、
		//隠蔽しておくことにした。
		[Browsable(false)]
		public SolidBrush SelectedBrush
		{
			get{return FSelectedBrush;}
			set
			{//ブラシの値を変更すると選択項目も追従する
				FSelectedBrush = value;
				// Items are compared by reference, so only a brush instance taken from this list
				// selects anything; otherwise the field changes but the selection stays.
				for (int i=0; i<this.Items.Count; i++)
				{
					if (this.Items[i] == value)
					{
						this.SelectedItem = value;
						return;
					}
				}
			}
		}
		[Category("Appearance")]
		[Browsable(true)]
		[Description("選択色")]
		[DefaultValue(typeof(Color),"Transparent")]
		public Color SelectedColor
		{
			get{return FSelectedColor;}
			set
			{
				// Color equality also checks whether a colour is named, so FromArgb(255,255,0,0)
				// does not match Red and selects nothing; the field still keeps the value.
				FSelectedColor = value;
				for(int i=0; i<this.Items.Count; i++)
				{
					SolidBrush brush = (SolidBrush)this.Items[i];
					if (brush.Color == value)//値を変更すると選択項目も追従する
					{
						// Setting SelectedIndex raises OnSelectedIndexChanged, which overwrites
						// both fields from the chosen item.
						this.SelectedIndex = i;
						return;
					}
				}
			}
		}

		//一覧の項目が選択された時の処理
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// If the selection is cleared, SelectedItem is null and the colour is Empty.
			FSelectedBrush = (SolidBrush)this.SelectedItem;
			FSelectedColor = (FSelectedBrush != null) ? FSelectedBrush.Color : Color.Empty;
			base.OnSelectedIndexChanged(e);
		}

		//DrawMode=DrawMode.OwnerDrawFixed のときに、一覧の項目が描かれるときに発生するイベント
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			if(e.Index==-1) return;
			Graphics g=e.Graphics;
			e.DrawBackground();
			e.DrawFocusRectangle();
			Rectangle Recta=e.Bounds;
			SolidBrush brush=(SolidBrush)this.Items[e.Index];

			// With item bounds (0,0,200,16) the swatch becomes (2,2,20,12), inset by 2 pixels and
			// 4 pixels shorter so it fits inside the row; the name starts at x+30, right of the
			// swatch.
			Recta.Offset(2,2);
			Recta.Width=20;
			Recta.Height-=4;
			g.FillRectangle(brush,Recta);
			using(System.Drawing.Pen pen = new System.Drawing.Pen(e.ForeColor)) g.DrawRectangle(pen,Recta);
			using(SolidBrush fore = new SolidBrush(e.ForeColor)) g.DrawString(brush.Color.Name,this.Font,fore,e.Bounds.X+30,e.Bounds.Y+1);
			base.OnDrawItem(e);
		}
		/// <summary>
		/// Adds the value of each public static property of Brushes as an item, in the order
		/// GetProperties returns them.
		/// </summary>
		private void SetItemsToComboBox()
		{
			Type colorType = typeof(System.Drawing.Brushes);//Brushesには定義済みの色のブラシが入っているのでこれを利用する

			PropertyInfo[] propInfo = colorType.GetProperties(System.Reflection.BindingFlags.Static
				| System.Reflection.BindingFlags.Public);

			for (int idx = 0 ; idx < propInfo.Length ; ++idx)
			{
                Items.Add(propInfo[idx].GetValue(null, null));
			}
		}
	}
	//ここでプロパティの一部を隠蔽している。このコンボボックス系コントロールを独自に使用するのに、プロパティウィンドウで
	//編集ができると意味が無いので、コントロールのデザイナーで隠蔽することにしている。
	public class ColorComboBoxDesigner : System.Windows.Forms.Design.ControlDesigner
	{
		public ColorComboBoxDesigner()
		{
		}
		/// <summary>
		/// AllowDrop and Sorted are removed before the base call, so the property grid does not
		/// offer them.
		/// </summary>
		protected override void PostFilterProperties(IDictionary Properties)
		{//Collections.IDictionaryはキーと値で管理される形式のデータのインターフェイス
			Properties.Remove("AllowDrop");//プロパティを隠蔽
			Properties.Remove("Sorted");//
			base.PostFilterProperties(Properties);
		}
	}

}
