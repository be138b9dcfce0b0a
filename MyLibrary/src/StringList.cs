/*
 * Keeps rows of fields, each row one string with its fields joined by the '\0' character, and lets
 * callers add, insert, remove, replace, extract and find fields by number. SetCsvToList and
 * ReadStringList parse delimited text into rows, while SetListToCsv and WriteStringList turn rows
 * back into text, quoting fields where needed. The sort methods first store key fields and order
 * in shared fields through _SortParam, then pass a comparison method to List.Sort. Row and field
 * numbers start at zero, and out-of-range numbers checked by Common.Range give -1 or an empty
 * result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Text;

namespace MyLibrary
{
	public class StringList : List<string>
	{
		const char innDelim = '\0'; //内部データのフィールド区切りで使用
		const string CRLF = "\r\n";
		public readonly Order Ascd;
		/// <summary>
		/// Delimiter used for parsing and writing text; tab when the constructor gets no character.
		/// </summary>
		char delimiter;
		Order SortOrder;
		/// <summary>
		/// Field numbers read by the comparison methods; _SortParam sets them before each sort.
		/// </summary>
		int[] SortKey;
		public readonly Order Desc = Order.Desc;

		//引数の最初の値を区切りデータとして使用する
		public StringList(params char[] value)
		{
			delimiter = (value.Length>0)?value[0]:'\t';
		}
		public int Add(params string[] field)
		{//MyLibraryDAのfildとかぶってしまうのでfieldにする
			int retcode = -1;
			if(field.Length>0)
			{
				// Example: Add("a","b") stores "a\0b" and returns the new row count; a call with
				// no fields adds nothing and returns -1.
				base.Add(string.Join(innDelim.ToString(),field));
				retcode = Count;
			}
			return retcode;
		}
		public int Add(int rowNo,params string[] field)
		{
			int retcode = -1;
			if(Common.Range(rowNo,0,Count-1) && field.Length>0)
			{
				string sepaChar = innDelim.ToString();
				// Appends the fields to the end of an existing row; the result is one more than
				// the separator count, the row's field count, e.g. 3 after adding "c" to "a\0b".
				this[rowNo] += sepaChar + string.Join(sepaChar,field);
				retcode = Common.CountString(sepaChar,this[rowNo])+1;
			}
			return retcode;
		}
		//Function
		public string[] Extract(int rowNo,params int[] fieldNo)
		{
			string[] retcode = new string[0];
			if(Common.Range(rowNo,0,Count-1))
				retcode = _Extract(this[rowNo],fieldNo);
			return retcode;
		}
		//Function
		public string[] Extract(string fndValue, int[] fndFldNo, params int[] fieldNo)
		{
			string[] retcode = new string[0];
			int ans = FindRowNo(fndValue,fndFldNo);
			if(ans!=-1)
				retcode = _Extract(this[ans],fieldNo);
			return retcode;
		}
		//最初にあたった行を返す
		//Function
		public int FindRowNo(string value,int[] fieldNo, params object[] pm)
		{//まとめて見つける場合や複数の条件でFindを使うのは知らないとできないのでここで包んじゃう
			int[] rs = _FindRowNo(value,fieldNo,false,pm);
			if(rs.Length==0)
				return -1;
			else
				return rs[0];
		}
    //Function
    public int[] FindRowNoAll(string value, int[] fieldNo, params object[] pm)
    {
      return _FindRowNo(value, fieldNo, true, pm);
    }
		//Function
		public DateTime GetListDate(int rowNo,int fieldNo = 0)
		{
			DateTime retcode = DateTime.Today;
			if(Common.Range(rowNo,0,Count-1))
				retcode = _GetListDate(this[rowNo],fieldNo);
			return retcode;
		}
		//Function
		public int Insert(int rowNo,int fieldNo,params string[] field)
		{
			StringBuilder buf = new StringBuilder();
			int retcode = -1;
			// With no field numbers Extract returns every field, or an empty array for a bad row
			// number, which then fails the fieldNo check.
			string[] getRow = Extract(rowNo);
			if(Common.Range(fieldNo,0,getRow.Length-1))
			{
				string sepaChar = innDelim.ToString();
				// Example: row "a\0b", fieldNo 1 and field "x" build "a\0x\0b\0"; each field is
				// followed by one separator, so 3 is returned and _TrimLast drops the last
				// separator.
				for(int i=0;i<fieldNo;i++)
					buf.Append(getRow[i] + sepaChar);
				for(int i=0;i<field.Length;i++)
					buf.Append(field[i] + sepaChar);
				for(int i=fieldNo;i<getRow.Length;i++)
					buf.Append(getRow[i] + sepaChar);
				retcode = Common.CountString(sepaChar,buf.ToString());
				this[rowNo] = _TrimLast(buf.ToString(),sepaChar);
			}
			return retcode;
		}
		//Function
		public int Insert(int rowNo,params string[] field)
		{
			int retcode = -1;
			if(Common.Range(rowNo,0,Count-1))
			{
				// An unqualified Insert here would resolve to this overload and call itself, so
				// the list's own Insert is named through base.
				base.Insert(rowNo,string.Join(innDelim.ToString(),field));
				retcode = Count;
			}
			return retcode;
		}
		//Function
		public string Join(string delim,string joinRow,params int[] fieldNo)
		{
			return _Join(delim,joinRow,fieldNo);
		}
		//Function
		public string Join(string delim,params string[] field)
		{
			return string.Join(delim,field);
		}
		public int ReadStringList(string fileName,params int[] head)
		{
			this.Clear();
			try
			{//「try」当初は無かったが、読んで神出鬼没の「catch」のすぐ下に持ってくるとただしすぎて
			 //エラーの場合にリストを作り直せなくなったので、低世代まで戻し
			 //この位置で包むようにした、エラーの場合、処理を飛ばす。
				using(StreamReader srd = new StreamReader(fileName,System.Text.Encoding.Default))
				{//FileStreamではなく、xxStreamを使うのが定石(?)
					string buff = srd.ReadToEnd();//コンマ区切りの大きな文字列が得られる
					SetCsvToList(buff,head);//コンマ情報を除去し、行単位でリストに登録
				}
			}
			catch(Exception srx)//Exceptionを指定しておけば大体のエラーは捕まえられる
			{
				//読み取り失敗原因などのエラーは情報が欲しいのでここでメッセージ表示しちゃう
				MessageBox.Show(srx.Message, "ReadStringList");
				// Rows parsed before a failure would otherwise remain, so a failed read leaves an
				// empty list and returns 0.
				this.Clear();//読めないファイルを指定したらからっぽ
			}//ここでtry文は終わり
			return Count;//読めなかった場合は０が返るので検知できる
		}
		//Function
		public int Remove(int rowNo)
		{
			int retcode = -1;
			if(Common.Range(rowNo,0,Count-1))
			{
				RemoveAt(rowNo);
				retcode = Count;
			}
			return retcode;
		}
		//Function
		public int Remove(int rowNo,params int[] fieldNo)
		{
			StringBuilder buf = new StringBuilder();
			int retcode = -1;
			if(Common.Range(rowNo,0,Count-1))
			{
				string sepaChar = innDelim.ToString();
				// Fields are set to null instead of removed, so later field numbers still point at
				// original positions; duplicate or out-of-range numbers are ignored.
				string[] getRow = this[rowNo].Split(innDelim);
				for(int i=0;i<fieldNo.Length;i++)
				{
					if(Common.Range(fieldNo[i],0,getRow.Length-1))
					{
						getRow[fieldNo[i]] = null;
					}
				}
				for(int i=0;i<getRow.Length;i++)
					if(getRow[i]!=null) buf.Append(getRow[i] + sepaChar);
				retcode = Common.CountString(sepaChar,buf.ToString());
				this[rowNo] = _TrimLast(buf.ToString(),sepaChar);
			}
			return retcode;
		}
		//Function
		//フィールドIndexに指定した文字列で上書きする
		public string Replace(int rowNo,int fieldNo,string value)
		{
			if(Common.Range(rowNo,0,Count-1))
				this[rowNo]=_Replace(this[rowNo],fieldNo,value);
			// An out-of-range rowNo replaces nothing and returns an empty string.
			return Common.Range(rowNo,0,Count-1) ? this[rowNo] : "";
		}
		public string Replace(string fndValue, int[] fndFldNo, int fieldNo, string value)
		{
			int ans = FindRowNo(fndValue, fndFldNo);
			if(ans!=-1)
				this[ans]=_Replace(this[ans],fieldNo,value);
			// When no row matches, ans is -1 and an empty string is returned.
			return (ans!=-1) ? this[ans] : "";
		}
		//
		public int SetCsvToList(string buffer,params int[] head)
		{//CSVデータ(ファイル)を区切り文字の変更が対応したLinq.Listに読み込む
			StringBuilder buff = new StringBuilder();//Appendの操作性にすぐれ
			int strs = 0;//文字列開始位置格納用
			int stre = 0;//文字列終了位置格納用
			string fieldValue = "";

			// Line breaks at both ends are trimmed so no empty row is made there.
			buffer = buffer.Trim('\r','\n');

			int bufLen = buffer.Length;

			while(stre<bufLen)
			{//終了インデックスが最後に到達するまで、行毎の処理を続ける
				while(strs<bufLen && buffer[strs]==' ')
					strs++;
				// Trace with delimiter ',' on a,"b""c": the quote at index 4 is followed by
				// another, so both are skipped; the quote at 7 closes the field, which becomes
				// b"c, and the row is stored as a\0b"c.
				if(strs<bufLen && buffer[strs]=='\"')
				{//値が囲まれている場合([A,B],あるいは"1,a"o)
					stre = strs;
					for(;;)
					{//対になっている引用符を検索
						stre = buffer.IndexOf('\"', stre + 1);
						//stre = XXX.IndexOf(引数1,引数2,引数3);
						//引数１：検索文字列で見つかった場合はその開始位置のidxを、みつからない場合はマイナス１。
						//引数２：検索の開始位置を指定。デフォルトは左端。
						//引数３：検索する文字列の数。
						if(stre < 0)
						{//EOF·・終端記号になっていないエラー
							// An unclosed quote throws; ReadStringList catches it and clears the
							// list.
							throw new ApplicationException("ＣＳＶ形式に異常がある <SetCsvToList>");
						}
						if(stre + 1 == bufLen || buffer[stre + 1] != '\"')
						{
							break;
						}
						//是非二重になっている場合２文字スキップして次のトークンの検索を行う
						stre++;
					}
					fieldValue = buffer.Substring(strs, stre - strs + 1);
					fieldValue = fieldValue.Substring(1, fieldValue.Length - 2).Replace("\"\"", "\"");
					//（上と下の処理の違いは終端文字の有無のみ）
					//ここで、文字列変数の Substring() メソッドを使って、文字列を取りだします。
					//構文：XXX.SubString(開始位置、[文字数])
					//第２引数は省略できます。省略した場合、指定された位置以降の全文字列です。
					stre++;
					// Text after the closing quote up to the delimiter or line feed is dropped,
					// which also skips the '\r' of a CRLF line end.
					while(stre < bufLen && buffer[stre] != delimiter && buffer[stre]!='\n')
					{//引用符なしトークン中の区切り文字を検索
						stre++;
					}
				}
				else
				{//値が囲まれていない場合([1,2,ABC])
					stre = strs;
					while(stre < bufLen &&
						(buffer[stre] != delimiter && buffer[stre]!='\n'))
					{//区切り文字を検索
						stre++;
					}
					fieldValue = buffer.Substring(strs, stre - strs);
					// TrimEnd removes trailing spaces and the '\r' left before '\n' in CRLF text.
					fieldValue = fieldValue.TrimEnd();
				}
				buff.Append(fieldValue + innDelim);//追記を行う
				if(stre>=bufLen || buffer[stre]=='\n')//最後のフィールドだった場合
				{//１行の文字列の登録をここで行う
					// _TrimLast removes only the separator appended last, so empty fields at the
					// end of a row are kept.
					Add(_TrimLast(buff.ToString(),innDelim.ToString()));
					buff = buff.Remove(0,buff.Length);
				}
				// strs moves past the delimiter or line feed, so an empty line between rows adds a
				// row holding one empty field.
				strs = stre + 1;
			}
			// The first head[0] rows, such as a header line, are dropped; Math.Min keeps the count
			// within the list.
			if(head.Length>0)
				RemoveRange(0,Math.Min(head[0],Count));
			return Count;
		}
		//リスト(LinqList)の中身を「１レコード目」で指定したフィールド数で区切り
		//１単位１レコードのCsv形式(書いた後はCsvファイルにするために改行が挿入される)に変換し、
		//出来た文字列を返却するメゾット
		public string SetListToCsv(params int[] head)
		{
			StringBuilder buff = new StringBuilder();//Appendの操作性にすぐれ
			StringList buffList;						//文字数制限が無い
			bool CharFlag;
			string[] addWork;
			// Working on a copy lets head rows be left out without changing this list.
			buffList = new StringList(delimiter);
			buffList.AddRange(this);
			if (head.Length > 0)
				buffList.RemoveRange(0, Math.Min(head[0], buffList.Count));
			for (int i=0;i<buffList.Count;i++)
			{
				CharFlag = false;
				addWork = buffList[i].Split(innDelim);
				for (int j = 0; j < addWork.Length; j++)
				{
					addWork[j] = addWork[j].Trim();
					//指定によるCrLf追加,deliterをTABに変えたときの処理
					//二重引用符でも囲めるよ
					if (CharFlag = (addWork[j].IndexOf('\"') != -1))
						addWork[j] = addWork[j].Replace("\"", "\"\"");//\"はしなきゃだめ
					// A field is quoted if it holds a quote, a comma, a tab, the delimiter or a line
					// feed.
					CharFlag = (addWork[j].IndexOf(',') != -1) ? true : CharFlag;
					CharFlag = (addWork[j].IndexOf('\t') != -1) ? true : CharFlag;
					CharFlag = (addWork[j].IndexOf(delimiter) != -1) ? true : CharFlag;
					CharFlag = (addWork[j].IndexOf('\n') != -1) ? true : CharFlag;
					if (CharFlag)
						addWork[j] = "\"" + addWork[j] + "\"";
				}
				buff = buff.Append(String.Join(delimiter.ToString(), addWork) + CRLF);
			}
			buffList.Clear();
			return buff.ToString();
		}
		//Procedure
		public void SortDate(params object[] param)
		{
			// _SortParam must run first because the comparison methods read SortKey and SortOrder
			// from fields.
			_SortParam(param);
			Sort(_SortDate);
		}
		//Procedure
		public void SortInt(params object[] param)
		{
			_SortParam(param);
			Sort(_SortInt);
		}
		//Procedure
		public void SortString(params object[] param)
		{
			_SortParam(param);
			Sort(_SortString);
		}
		//
		public int WriteStringList(string fileName,params int[] head)
		{
			string list = SetListToCsv(head);
			try
			{
				using(StreamWriter slst = new StreamWriter(fileName,false,System.Text.Encoding.Default))
				{
					slst.Write(list);
				}
			}
			catch(Exception slsx)
			{
				MessageBox.Show(slsx.Message,"WriteStringList");
				list = "";
				// A failed write returns -1.
				return -1;
			}
			// Returns the full row count, including rows that head left out of the file.
			return Count;
		}
		//
		string[] _Extract(string rowValue,params int[] fieldNo)
		{
			string[] retcode = new string[0];
			string[] work = rowValue.Split(innDelim);
			//指定しないときは全部
			if(fieldNo.Length == 0)
				fieldNo = Common.SeqArray(work.Length,0);
			int len = fieldNo.Length;
			retcode = new string[len];
			for(int i=0;i<len;i++)
			{
				if(Common.Range(fieldNo[i],0,work.Length-1))
				{
					retcode[i] = work[fieldNo[i]];
				}
			}
			return retcode;
		}
		int[] _FindRowNo(string fndValue,int[] fndFldNo,bool repeat,params object[] pm)
		{
			List<int> ans = new List<int>();
			object[] pDefault = new object[]{false,0,Count-1};//Patternの開始終了は逆でもOK
			object[] pValue = Common.SetDefaultParam(pDefault,pm);
			// Start and end may be reversed: start 5 and end 2 give pLen -3 and pSign -1, then
			// pLen -4, so rows 5, 4, 3 and 2 are checked in that order.
			int pLen = (int)pValue[2]-(int)pValue[1];
			int pSign = (pLen<0)?-1:1;
			pLen+=pSign;
			int row = (int)pValue[1];
			while(pLen!=0)
			{
				if(Common.Range(row,0,Count-1))
				{
					// The chosen fields are joined without a separator, so fields "A" and "B"
					// match the search value "AB"; with prefix matching on, "A" matches too.
					string fndRowValue = _Join("",this[row],fndFldNo);
					//パターンマッチじゃない時だけ文字列と比較
					if((!(bool)pValue[0] && fndRowValue==fndValue) ||
					((bool)pValue[0] && fndRowValue.StartsWith(fndValue)))
					{
						ans.Add(row);
						if(!repeat) break;
					}
				}
				row += pSign;
				pLen-=pSign;
			}
			return ans.ToArray();
		}
		//
		DateTime _GetListDate(string rowValue,int fieldNo)
		{
			DateTime retcode;
			string work = _Extract(rowValue,fieldNo)[0];
			if(work != null)
				DateTime.TryParse(work,out retcode);
			else
				retcode = DateTime.Today;
			return retcode;
		}
		string _Join(string delim,string joinRow,params int[] fieldNo)
		{
			StringBuilder buff = new StringBuilder();
			string[] work = joinRow.Split(innDelim);
			//指定しないときは全部
			if(fieldNo.Length == 0)
				fieldNo = Common.SeqArray(work.Length,0);
			for(int i=0;i<fieldNo.Length;i++)
			{
				if(Common.Range(fieldNo[i],0,work.Length-1))
				{
					buff = buff.Append(work[fieldNo[i]]+delim);
				}
			}
			return _TrimLast(buff.ToString(),delim);
		}
		//
		string _Replace(string row,int fieldNo,string value)
		{
			string[] getRow = row.Split(innDelim);
			if(Common.Range(fieldNo,0,getRow.Length-1))
				getRow[fieldNo]=value;
			// This Join is the public overload over string.Join, rebuilding the row with '\0'; an
			// out-of-range fieldNo returns the row unchanged.
			return Join(innDelim.ToString(),getRow);
		}//文字列をDateTime型にして比較する
		int _SortDate(string X,string Y)
		{
			DateTime x = _GetListDate(X,SortKey[0]);
			DateTime y = _GetListDate(Y,SortKey[0]);
			// Ties on the first key are broken by comparing the remaining keys as text, and the
			// combined result is negated for descending order.
			int result = x.CompareTo(y);
			if(result==0 && SortKey.Length>1)
			{
				result = _SortString(X,Y,1);
			}
			if(SortOrder==Order.Desc)
				result = result * -1;
			return result;
		}//文字列をIntにして比較する
		int _SortInt(string X,string Y)
		{
			// A key field that is missing or not an integer counts as 0.
			int x = Common.ConvArray(_Extract(X,SortKey[0]))[0];
			int y = Common.ConvArray(_Extract(Y,SortKey[0]))[0];
			int result = x.CompareTo(y);
			if(result==0 && SortKey.Length>1)
			{
				result = _SortString(X,Y,1);
			}
			if(SortOrder==Order.Desc)
				result = result * -1;
			return result;
		}
		void _SortParam(params object[] param)
		{
			List<int> keyWork = new List<int>();
			SortOrder = Order.Ascd;
			// By default field 0 is the key in ascending order; int arguments become keys in the
			// given order, an Order value sets the direction, and other types are ignored.
			SortKey = new int[]{0};
			for(int i=0;i<param.Length;i++)
			{
				if(param[i] is int)
				{
					keyWork.Add((int)param[i]);
				}
				else if(param[i] is Order)
				{
					SortOrder = (Order)param[i];
				}
			}
			if(keyWork.Count>0)
				SortKey = keyWork.ToArray();
		}//文字列として二値の比較を行う
		int _SortString(string X,string Y)
		{
			int result = _SortString(X,Y,0);
			if(SortOrder==Order.Desc)
				result = result * -1;
			return result;
		}//文字列として二値の比較を行う(開始指定あり)
		int _SortString(string X,string Y,int first)
		{
			int result = 0;
			for(int i=first;i<SortKey.Length&&result==0;i++)
			{
				string x = _Extract(X,SortKey[i])[0];
				string y = _Extract(Y,SortKey[i])[0];
				// A missing field gives null here, which sorts before any text.
				result = string.Compare(x, y);
			}
			return result;
		}
		string _TrimLast(string trimValue,string trimChar)
		{
			// Only one trimChar is removed, the separator appended after the last field, so empty
			// last fields stay. An empty trimChar would make EndsWith always true.
			if(trimChar != null && trimChar != "")
			{
				//空文字かnullの場合は、文字列をトリムできない
				if(trimValue.EndsWith(trimChar))
				{
					trimValue = trimValue.Substring(0,trimValue.Length - trimChar.Length);
				}
			}
			return trimValue;
		}
		public enum Order
		{
			Ascd,//=0;
			Desc //=1;
		}
	}
}
