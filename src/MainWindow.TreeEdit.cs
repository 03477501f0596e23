/*
 * Checks and passes on edits made in the tree list's PaValue and Explains columns. Each edit is
 * handled in one delegate run on the UI thread. A typed PaValue is checked for length and against
 * the PaMaxValue and PaMinValue limits, then either kept or replaced by the field originalValue.
 * Accepted digits are copied between a four-character parent and its one-character children named
 * bit3 to bit0, or spread from a four-digit value to its four children. A choice in the Explains
 * column becomes a PaValue from the text before the colon, or from its first character for bit
 * nodes, and failures end in a message box with PaValue set back to originalValue.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BriteRa;
using System;
using System.Data;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
namespace BriteRa
{
    public partial class MainWindow : RibbonForm
    {
		/// <summary>
		/// Runs for every cell change in the tree, but only the PaValue and Explains columns are
		/// handled. Changes in any other column pass through with no effect. The two column tests
		/// are separate ifs, but one event carries one column, so at most one of them runs per
		/// call.
		/// </summary>
		private void treeList1_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			// Exceptions thrown inside the delegate are passed back out of Invoke and reach the
			// catch at the end of this method, which restores PaValue. The Explains path first
			// catches its own errors in inner try blocks, so most errors that get here come from
			// the PaValue path.
			try
			{
				// Control.Invoke runs the delegate synchronously on the thread that owns the form,
				// so every read and write of node values below happens there. A return inside the
				// delegate ends only the delegate; the handler then finishes normally.
				base.Invoke(new EventHandler(delegate (object invokeSender, EventArgs invokeArgs)
				{
					// A typed value is handled in two stages. First comes the description lookup
					// for list-type nodes. Then at most one branch runs, chosen by PaNumber (bit3
					// to bit0) or, failing that, by DisposeFlag 1/10, 2/20, 3/30, 4/40 or 5/50. A
					// node that matches none of these gets only the first stage.
					if (e.Column.FieldName == "PaValue")
					{
						#region 参数设定
						// obj is the raw cell value, and everything below compares it as text
						// through ToString. A null value therefore throws a NullReferenceException
						// at its first use, which lands in the outer catch.
						object obj = e.Value;
						// The long test excludes ExplainNumber 0 and a fixed set of other numbers.
						// Nodes with any other number get their Explains cell matched to the typed
						// value. This stage runs before the length and range checks below, so
						// Explains follows the value as typed even when a later branch puts
						// originalValue back into PaValue.
						if (e.Node.GetValue("ExplainNumber").ToString() != "0" && e.Node.GetValue("ExplainNumber").ToString() != "18" && e.Node.GetValue("ExplainNumber").ToString() != "19" && e.Node.GetValue("ExplainNumber").ToString() != "20" && e.Node.GetValue("ExplainNumber").ToString() != "22" && e.Node.GetValue("ExplainNumber").ToString() != "23" && e.Node.GetValue("ExplainNumber").ToString() != "24" && e.Node.GetValue("ExplainNumber").ToString() != "26" && e.Node.GetValue("ExplainNumber").ToString() != "27" && e.Node.GetValue("ExplainNumber").ToString() != "28" && e.Node.GetValue("ExplainNumber").ToString() != "30" && e.Node.GetValue("ExplainNumber").ToString() != "31" && e.Node.GetValue("ExplainNumber").ToString() != "32" && e.Node.GetValue("ExplainNumber").ToString() != "34" && e.Node.GetValue("ExplainNumber").ToString() != "35" && e.Node.GetValue("ExplainNumber").ToString() != "36" && e.Node.GetValue("ExplainNumber").ToString() != "38" && e.Node.GetValue("ExplainNumber").ToString() != "39" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "44" && e.Node.GetValue("ExplainNumber").ToString() != "46" && e.Node.GetValue("ExplainNumber").ToString() != "47" && e.Node.GetValue("ExplainNumber").ToString() != "48" && e.Node.GetValue("ExplainNumber").ToString() != "50" && e.Node.GetValue("ExplainNumber").ToString() != "51" && e.Node.GetValue("ExplainNumber").ToString() != "52" && e.Node.GetValue("ExplainNumber").ToString() != "54" && e.Node.GetValue("ExplainNumber").ToString() != "55" && e.Node.GetValue("ExplainNumber").ToString() != "56" && e.Node.GetValue("ExplainNumber").ToString() != "64" && e.Node.GetValue("ExplainNumber").ToString() != "65" && e.Node.GetValue("ExplainNumber").ToString() != "66" && e.Node.GetValue("ExplainNumber").ToString() != "67" && e.Node.GetValue("ExplainNumber").ToString() != "69" && e.Node.GetValue("ExplainNumber").ToString() != "70" && e.Node.GetValue("ExplainNumber").ToString() != "71" && e.Node.GetValue("ExplainNumber").ToString() != "72" && e.Node.GetValue("ExplainNumber").ToString() != "74" && e.Node.GetValue("ExplainNumber").ToString() != "75" && e.Node.GetValue("ExplainNumber").ToString() != "76" && e.Node.GetValue("ExplainNumber").ToString() != "77" && e.Node.GetValue("ExplainNumber").ToString() != "79" && e.Node.GetValue("ExplainNumber").ToString() != "80" && e.Node.GetValue("ExplainNumber").ToString() != "81" && e.Node.GetValue("ExplainNumber").ToString() != "82" && e.Node.GetValue("ExplainNumber").ToString() != "84" && e.Node.GetValue("ExplainNumber").ToString() != "85" && e.Node.GetValue("ExplainNumber").ToString() != "86" && e.Node.GetValue("ExplainNumber").ToString() != "87" && e.Node.GetValue("ExplainNumber").ToString() != "121" && e.Node.GetValue("ExplainNumber").ToString() != "122" && e.Node.GetValue("ExplainNumber").ToString() != "123" && e.Node.GetValue("ExplainNumber").ToString() != "124")  //判断该进程是否为下拉框类型
						{
							// int.Parse throws on a non-numeric ExplainNumber. The array index is
							// one-based, so ExplainNumber 1 selects explainStrArray[0]. An entry
							// that is not a RepositoryItemComboBox makes the cast throw into the
							// outer catch.
							int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							// The loop never stops at the first hit, so when several items share
							// the same prefix the last one wins. When none matches, Explains keeps
							// its previous value. The whole text before the colon must equal the
							// typed value: typed 2 matches an item reading 2:… but not one reading
							// 20:….
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								string[] values = explains.Items[i].ToString().Split(new char[] { ':' });
								if (values[0] == obj.ToString()) e.Node.SetValue("Explains", explains.Items[i]);
							}
							// The node is marked checked whether or not any item matched.
							e.Node.Checked = true;
						}
						#endregion

						#region bit位操作
						#region bit3
						// bit3 to bit0 are one-character children of a four-character parent. bit3
						// maps to position 0 (leftmost) of the parent's PaValue, PaMaxValue and
						// PaMinValue, and bit0 to position 3 (rightmost). The four branches differ
						// only in that position.
						if (e.Node.GetValue("PaNumber").ToString() == "bit3")            //若操作的是bit3
						{
							// Anything other than exactly one character is rejected. PaValue goes
							// back to originalValue and the handler stops, so the description is
							// not refreshed in this case.
							if (!(obj.ToString().Length == 1))                                          //设定的值是否超出了最大限定长度
							{
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// The limits are the matching character of the parent's limits,
								// not the bit node's own. Each parent limit string must be at
								// least four characters long, or a later branch's Substring
								// throws.
								string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(0, 1);  //获取设定上限
								string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(0, 1);  //获取设定下限
																														//设定的值转10进制后是否在上下限范围内
																														//是则刷新父级参数值
								if (short.Parse(obj.ToString(), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
									short.Parse(obj.ToString(), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
								{
									// Digits are compared as hexadecimal numbers, so A to F count
									// as 10 to 15. Any other character makes short.Parse throw
									// into the outer catch. Example: with parent limits 9FFF and
									// 0000, typed 7 lies between 0 and 9 and is accepted, while
									// with limits 5FFF and 0000 it is rejected.
									e.Node.SetValue("PaValue", obj);                             //刷新bit位的值
									// The parent's PaValue is rebuilt by replacing one character
									// and keeping the rest. Example: parent 1234 with bit3 set to
									// 7 gives 7 + 234 = 7234. A parent value shorter than four
									// characters makes Substring throw.
									e.Node.ParentNode.SetValue("PaValue", obj + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(1, 3));  //刷新父级进程值
									// Only the parent is marked checked here; the bit node's own
									// check state is left as it was.
									e.Node.ParentNode.Checked = true;
								}
								else
								{
									// A digit outside the limits is replaced by originalValue and
									// the parent is left unchanged. The handler does not return
									// here, so the description below is still refreshed.
									e.Node.SetValue("PaValue", originalValue);
								}
							}
							#region 更新下拉框的值及对应颜色
							// With ExplainNumber 0 no list is looked up and the handler stops.
							int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							// This lookup matches the bit's PaValue: the entered value when the range
							// check above accepted it, the restored one when not.
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							// This match uses the bit's PaValue after the check. The full text
							// before the colon must equal it, and as above the last matching item
							// wins.
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								string[] values = explains.Items[i].ToString().Split(new char[] { ':' });
								if (values[0] == e.Node.GetValue("PaValue").ToString()) e.Node.SetValue("Explains", explains.Items[i]);
							}
							#endregion
						}
						#endregion

						#region bit2
						else if (e.Node.GetValue("PaNumber").ToString() == "bit2")      //若操作的是bit2
						{
							// Same steps as the bit3 branch, including the early return on a wrong
							// length.
							if (!(obj.ToString().Length == 1))                                          //设定的值是否超出了最大限定长度
							{
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// bit2 uses position 1 of the parent's limits and value;
								// everything else matches the bit3 branch.
								string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(1, 1);  //获取设定上限
								string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(1, 1);  //获取设定下限
																														//设定的值转10进制后是否在上下限范围内
																														//是则刷新父级参数值
								if (short.Parse(obj.ToString(), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
									short.Parse(obj.ToString(), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
								{
									e.Node.SetValue("PaValue", obj);                             //刷新bit位的值
									// Example: parent 1234 with bit2 set to 9 gives 1 + 9 + 34 =
									// 1934.
									e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 1) + obj + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(2, 2));  //刷新父级进程值
									e.Node.ParentNode.Checked = true;
								}
								else
								{
									// As for bit3, a rejected digit is restored without touching
									// the parent, and the description refresh below still runs.
									e.Node.SetValue("PaValue", originalValue);
								}
							}
							#region 更新下拉框的值及对应颜色
							int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								string[] values = explains.Items[i].ToString().Split(new char[] { ':' });
								if (values[0] == e.Node.GetValue("PaValue").ToString()) e.Node.SetValue("Explains", explains.Items[i]);
							}
							#endregion
						}
						#endregion

						#region bit1
						else if (e.Node.GetValue("PaNumber").ToString() == "bit1")      //若操作的是bit1
						{
							if (!(obj.ToString().Length == 1))                                          //设定的值是否超出了最大限定长度
							{
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// bit1 uses position 2 of the parent's limit strings.
								string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(2, 1);  //获取设定上限
								string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(2, 1);  //获取设定下限
																														//设定的值转10进制后是否在上下限范围内
																														//是则刷新父级参数值
								if (short.Parse(obj.ToString(), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
									short.Parse(obj.ToString(), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
								{
									e.Node.SetValue("PaValue", obj);                             //刷新bit位的值
									// Example: parent 1234 with bit1 set to 0 gives 12 + 0 + 4 =
									// 1204.
									e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 2) + obj + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(3, 1));  //刷新父级进程值
									e.Node.ParentNode.Checked = true;
								}
								else
								{
									e.Node.SetValue("PaValue", originalValue);
								}
							}
							#region 更新下拉框的值及对应颜色
							int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								string[] values = explains.Items[i].ToString().Split(new char[] { ':' });
								if (values[0] == e.Node.GetValue("PaValue").ToString()) e.Node.SetValue("Explains", explains.Items[i]);
							}
							#endregion
						}
						#endregion

						#region bit0
						else if (e.Node.GetValue("PaNumber").ToString() == "bit0")      //若操作的是bit0
						{
							if (!(obj.ToString().Length == 1))                                          //设定的值是否超出了最大限定长度
							{
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// bit0 uses position 3, the rightmost character of the parent's
								// limit strings.
								string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(3, 1);  //获取设定上限
								string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(3, 1);  //获取设定下限
																														//设定的值转10进制后是否在上下限范围内
																														//是则刷新父级参数值
								if (short.Parse(obj.ToString(), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
									short.Parse(obj.ToString(), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
								{
									e.Node.SetValue("PaValue", obj);                             //刷新bit位的值
									// Example: parent 1234 with bit0 set to F gives 123 + F =
									// 123F.
									e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 3) + obj);  //刷新父级进程值
									e.Node.ParentNode.Checked = true;
								}
								else
								{
									e.Node.SetValue("PaValue", originalValue);
								}
							}
							#region 更新下拉框的值及对应颜色
							int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								string[] values = explains.Items[i].ToString().Split(new char[] { ':' });
								if (values[0] == e.Node.GetValue("PaValue").ToString()) e.Node.SetValue("Explains", explains.Items[i]);
							}
							#endregion
						}
						#endregion
						#endregion

						#region 数值类型（多个进程公用一个数值的）数值处理
						else if (e.Node.GetValue("DisposeFlag").ToString() == "1" || e.Node.GetValue("DisposeFlag").ToString() == "10")  //若操作的是4字节数值的主参数
						{
							//设定的值是否超出了最大限定长度
							if (!(obj.ToString().Length == 4))
							{
								// A four-digit main value must be exactly four characters long.
								// Any other length restores originalValue and stops before the
								// children and descriptions are touched.
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// Each digit is checked on its own against the digit at the same
								// position of the limits, read as hexadecimal, so the limits apply
								// digit by digit rather than to the whole number. Example: typed
								// 1A05 with max 2F09 and min 0000 passes, since 1<=2,
								// A(10)<=F(15), 0<=0 and 5<=9. Typed 1A0A fails on its last digit
								// (A > 9), even though 1A0A is below 2F09 as a number.
								string unit = obj.ToString().Substring(3, 1);      //从低到高分级
								string unitTen = obj.ToString().Substring(2, 1);
								string hundred = obj.ToString().Substring(1, 1);
								string thousand = obj.ToString().Substring(0, 1);
								// The main node's own limits are used here, not a parent's. Each
								// limit must be at least four characters long, or Substring throws
								// into the outer catch.
								string maxValue = e.Node.GetValue("PaMaxValue").ToString();  //获取设定上限
								string minValue = e.Node.GetValue("PaMinValue").ToString();  //获取设定下限
																							//每一级的值是否在上下限范围内
							if (short.Parse(unit, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(3, 1), NumberStyles.HexNumber) &&
									short.Parse(unitTen, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(2, 1), NumberStyles.HexNumber) &&
									short.Parse(hundred, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(1, 1), NumberStyles.HexNumber) &&
									short.Parse(thousand, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(0, 1), NumberStyles.HexNumber) &&
									short.Parse(unit, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(3, 1), NumberStyles.HexNumber) &&
									short.Parse(unitTen, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(2, 1), NumberStyles.HexNumber) &&
									short.Parse(hundred, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(1, 1), NumberStyles.HexNumber) &&
									short.Parse(thousand, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(0, 1), NumberStyles.HexNumber))
								{
									#region
									// An accepted value is marked checked. On rejection this
									// branch leaves the check state as it was, while the
									// DisposeFlag 2 to 5 branches clear it.
									e.Node.SetValue("PaValue", obj);                  //先刷新主参数值
									e.Node.Checked = true;
									#endregion
								}
								else
								{
									// Rejection restores originalValue but does not return. The
									// children and descriptions below are still refreshed from the
									// restored value.
									e.Node.SetValue("PaValue", originalValue);          //超出范围则刷新原来的值
								}
								// The value is read back from the node so the children follow
								// whatever is now stored, accepted or restored. A restored value
								// shorter than four characters makes the Substring calls below
								// throw.
								string modifyValue = e.Node.GetValue("PaValue").ToString();
								// Children are rewritten only when there are exactly four of them.
								// Nodes[0] takes the rightmost digit and Nodes[3] the leftmost.
								// Example: 1A05 gives Nodes[0]=5, Nodes[1]=0, Nodes[2]=A and
								// Nodes[3]=1.
								if (e.Node.Nodes.Count == 4)
								{
									e.Node.Nodes[0].SetValue("PaValue", modifyValue.Substring(3, 1));
									e.Node.Nodes[1].SetValue("PaValue", modifyValue.Substring(2, 1));
									e.Node.Nodes[2].SetValue("PaValue", modifyValue.Substring(1, 1));
									e.Node.Nodes[3].SetValue("PaValue", modifyValue.Substring(0, 1));
								}
                             }
							#region 更新下拉框的值及对应颜色
							// The child descriptions are matched against the digits of PaValue as
							// kept or restored above, going from the lowest child to the highest.
							// The first child with ExplainNumber 0 returns, so the children after
							// it keep their old descriptions. This step reads Nodes[0] to Nodes[3]
							// even when the count check above did not hold.
							int explainNumber = int.Parse(e.Node.Nodes[0].GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号 最低位数
							if (explainNumber == 0)
							{
								return;
							}
							// Same one-based lookup of the lowest child's list as in the other
							// branches.
							RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								// Unlike the single-node lookups, only the first character of each
								// item is compared with the digit. An item whose text begins 51
								// therefore matches digit 5 as well as an item reading 5:…, and
								// the last match is kept.
								if (explains.Items[i].ToString().Substring(0, 1) == e.Node.GetValue("PaValue").ToString().Substring(3, 1)) e.Node.Nodes[0].SetValue("Explains", explains.Items[i]);
							}
							// The next child up, Nodes[1], is matched against the tens digit at
							// position 2 of PaValue.
							explainNumber = int.Parse(e.Node.Nodes[1].GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								if (explains.Items[i].ToString().Substring(0, 1) == e.Node.GetValue("PaValue").ToString().Substring(2, 1)) e.Node.Nodes[1].SetValue("Explains", explains.Items[i]);
							}
							// Nodes[2] is matched against position 1 and is reached only when both
							// lower children have a list.
							explainNumber = int.Parse(e.Node.Nodes[2].GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
							if (explainNumber == 0)
							{
								return;
							}
							explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								if (explains.Items[i].ToString().Substring(0, 1) == e.Node.GetValue("PaValue").ToString().Substring(1, 1)) e.Node.Nodes[2].SetValue("Explains", explains.Items[i]);
							}
							// Nodes[3] is matched against the leftmost digit and is reached only
							// when all three lower children have a list.
							explainNumber = int.Parse(e.Node.Nodes[3].GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号 最高位数
							if (explainNumber == 0)
							{
								return;
							}
							explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值
							for (int i = 0; i < explains.Items.Count; i++)                                          //逐个比较下拉框的值与当前进程值
							{
								if (explains.Items[i].ToString().Substring(0, 1) == e.Node.GetValue("PaValue").ToString().Substring(0, 1)) e.Node.Nodes[3].SetValue("Explains", explains.Items[i]);
							}
							#endregion
						}
						else if (e.Node.GetValue("DisposeFlag").ToString() == "2" || e.Node.GetValue("DisposeFlag").ToString() == "20")  //若操作的是4字节数值的子参数
						{
							//设定的值是否超出了最大限定长度
							if (!(obj.ToString().Length == 4))
							{
								// Same length rule as the main-parameter branch: anything but four
								// characters restores originalValue and stops.
								e.Node.SetValue("PaValue", originalValue);
								return;
							}
							else
							{
								// Same per-digit hexadecimal check as the DisposeFlag 1 branch.
								// Afterwards this branch clears Checked on rejection and does no
								// description lookup.
								string unit = obj.ToString().Substring(3, 1);      //从低到高分级
								string unitTen = obj.ToString().Substring(2, 1);
								string hundred = obj.ToString().Substring(1, 1);
								string thousand = obj.ToString().Substring(0, 1);
								string maxValue = e.Node.GetValue("PaMaxValue").ToString();  //获取设定上限
								string minValue = e.Node.GetValue("PaMinValue").ToString();  //获取设定下限
																							//每一级的值是否在上下限范围内
								if (short.Parse(unit, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(3, 1), NumberStyles.HexNumber) &&
									short.Parse(unitTen, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(2, 1), NumberStyles.HexNumber) &&
									short.Parse(hundred, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(1, 1), NumberStyles.HexNumber) &&
									short.Parse(thousand, NumberStyles.HexNumber) <= short.Parse(maxValue.Substring(0, 1), NumberStyles.HexNumber) &&
									short.Parse(unit, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(3, 1), NumberStyles.HexNumber) &&
									short.Parse(unitTen, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(2, 1), NumberStyles.HexNumber) &&
									short.Parse(hundred, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(1, 1), NumberStyles.HexNumber) &&
									short.Parse(thousand, NumberStyles.HexNumber) >= short.Parse(minValue.Substring(0, 1), NumberStyles.HexNumber))
								{
									#region
									e.Node.SetValue("PaValue", obj);                  //先刷新主参数值
									e.Node.Checked = true;
									#endregion
								}
								else
								{
									e.Node.SetValue("PaValue", originalValue);          //超出范围则刷新原来的值
									// A rejected value clears the node's check mark.
									e.Node.Checked = false;
								}
								// The children are refreshed from the stored value exactly as for
								// the main parameter, with Nodes[0] taking the rightmost digit.
								string modifyValue = e.Node.GetValue("PaValue").ToString();
								if (e.Node.Nodes.Count == 4)
								{
									e.Node.Nodes[0].SetValue("PaValue", modifyValue.Substring(3, 1));
									e.Node.Nodes[1].SetValue("PaValue", modifyValue.Substring(2, 1));
									e.Node.Nodes[2].SetValue("PaValue", modifyValue.Substring(1, 1));
									e.Node.Nodes[3].SetValue("PaValue", modifyValue.Substring(0, 1));
								}
							}
						}
						else if (e.Node.GetValue("DisposeFlag").ToString() == "3" || e.Node.GetValue("DisposeFlag").ToString() == "30")  //若操作的是双字节数值的主参数
						{
							// Two-byte values are compared as whole decimal numbers, not digit by
							// digit and not as hexadecimal. Example: typed 150 with max 200 and
							// min 0 is accepted; typed 250 is rejected and restored. Text such as
							// 1A makes int.Parse throw into the outer catch.
							string maxValue = e.Node.GetValue("PaMaxValue").ToString();  //获取设定上限
							string minValue = e.Node.GetValue("PaMinValue").ToString();  //获取设定下限
							string value = obj.ToString();
							//每一级的值是否在上下限范围内
							if (int.Parse(value) <= int.Parse(maxValue) && int.Parse(value) >= int.Parse(minValue))
							{
								// Accepted values are marked checked, and rejected ones are
								// restored and unchecked. No children or descriptions are
								// refreshed in this branch.
								e.Node.SetValue("PaValue", obj);                  //刷新参数值
								e.Node.Checked = true;
							}
							else
							{
								e.Node.SetValue("PaValue", originalValue);          //超出范围则刷新原来的值
								e.Node.Checked = false;
							}
						}
						else if (e.Node.GetValue("DisposeFlag").ToString() == "4" || e.Node.GetValue("DisposeFlag").ToString() == "40")  //若操作的是双字节数值的子参数
						{
							// Identical to the DisposeFlag 3 branch: a decimal range check on the
							// whole number, with the check mark set or cleared.
							string maxValue = e.Node.GetValue("PaMaxValue").ToString();  //获取设定上限
							string minValue = e.Node.GetValue("PaMinValue").ToString();  //获取设定下限
							string value = obj.ToString();
							//每一级的值是否在上下限范围内
							if (int.Parse(value) <= int.Parse(maxValue) && int.Parse(value) >= int.Parse(minValue))
							{
								e.Node.SetValue("PaValue", obj);                  //刷新参数值
								e.Node.Checked = true;
							}
							else
							{
								e.Node.SetValue("PaValue", originalValue);          //超出范围则刷新原来的值
								e.Node.Checked = false;
							}
						}
						else if (e.Node.GetValue("DisposeFlag").ToString() == "5" || e.Node.GetValue("DisposeFlag").ToString() == "50")  //若操作的是双字节数值的主参数
						{
							// The same decimal range check again, for DisposeFlag 5 and 50.
							string maxValue = e.Node.GetValue("PaMaxValue").ToString();  //获取设定上限
							string minValue = e.Node.GetValue("PaMinValue").ToString();  //获取设定下限
							string value = obj.ToString();
							//每一级的值是否在上下限范围内
							if (int.Parse(value) <= int.Parse(maxValue) && int.Parse(value) >= int.Parse(minValue))
							{
								e.Node.SetValue("PaValue", obj);                  //刷新参数值
								e.Node.Checked = true;
							}
							else
							{
								e.Node.SetValue("PaValue", originalValue);          //超出范围则刷新原来的值
								e.Node.Checked = false;
							}
						}
						#endregion
					}
					// A choice in the Explains column is turned back into a PaValue. The field
					// explainsValue selects one of two paths. When it is null, the choice is
					// applied directly. Otherwise a choice whose text equals explainsValue is
					// written straight to PaValue, and any other choice follows the same steps as
					// the null path.
					if (e.Column.FieldName == "Explains")
					{
						object obj = e.Value;
						// A cleared selection (null value) is ignored, and PaValue keeps what it
						// had.
						if (obj == null)
						{
							return;
						}
						if (explainsValue == null)
						{
							try
							{
								#region 不构成bit位及数值的参数设定
								// For list-type nodes (the same ExplainNumber exclusions as in the
								// PaValue path), PaValue becomes the chosen item's prefix without
								// any limit check. A bit node that passes this test gets the full
								// prefix here, which the bit step below may then overwrite with
								// the first character alone.
								if (e.Node.GetValue("ExplainNumber").ToString() != "0" && e.Node.GetValue("ExplainNumber").ToString() != "18" && e.Node.GetValue("ExplainNumber").ToString() != "19" && e.Node.GetValue("ExplainNumber").ToString() != "20" && e.Node.GetValue("ExplainNumber").ToString() != "22" && e.Node.GetValue("ExplainNumber").ToString() != "23" && e.Node.GetValue("ExplainNumber").ToString() != "24" && e.Node.GetValue("ExplainNumber").ToString() != "26" && e.Node.GetValue("ExplainNumber").ToString() != "27" && e.Node.GetValue("ExplainNumber").ToString() != "28" && e.Node.GetValue("ExplainNumber").ToString() != "30" && e.Node.GetValue("ExplainNumber").ToString() != "31" && e.Node.GetValue("ExplainNumber").ToString() != "32" && e.Node.GetValue("ExplainNumber").ToString() != "34" && e.Node.GetValue("ExplainNumber").ToString() != "35" && e.Node.GetValue("ExplainNumber").ToString() != "36" && e.Node.GetValue("ExplainNumber").ToString() != "38" && e.Node.GetValue("ExplainNumber").ToString() != "39" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "44" && e.Node.GetValue("ExplainNumber").ToString() != "46" && e.Node.GetValue("ExplainNumber").ToString() != "47" && e.Node.GetValue("ExplainNumber").ToString() != "48" && e.Node.GetValue("ExplainNumber").ToString() != "50" && e.Node.GetValue("ExplainNumber").ToString() != "51" && e.Node.GetValue("ExplainNumber").ToString() != "52" && e.Node.GetValue("ExplainNumber").ToString() != "54" && e.Node.GetValue("ExplainNumber").ToString() != "55" && e.Node.GetValue("ExplainNumber").ToString() != "56" && e.Node.GetValue("ExplainNumber").ToString() != "64" && e.Node.GetValue("ExplainNumber").ToString() != "65" && e.Node.GetValue("ExplainNumber").ToString() != "66" && e.Node.GetValue("ExplainNumber").ToString() != "67" && e.Node.GetValue("ExplainNumber").ToString() != "69" && e.Node.GetValue("ExplainNumber").ToString() != "70" && e.Node.GetValue("ExplainNumber").ToString() != "71" && e.Node.GetValue("ExplainNumber").ToString() != "72" && e.Node.GetValue("ExplainNumber").ToString() != "74" && e.Node.GetValue("ExplainNumber").ToString() != "75" && e.Node.GetValue("ExplainNumber").ToString() != "76" && e.Node.GetValue("ExplainNumber").ToString() != "77" && e.Node.GetValue("ExplainNumber").ToString() != "79" && e.Node.GetValue("ExplainNumber").ToString() != "80" && e.Node.GetValue("ExplainNumber").ToString() != "81" && e.Node.GetValue("ExplainNumber").ToString() != "82" && e.Node.GetValue("ExplainNumber").ToString() != "84" && e.Node.GetValue("ExplainNumber").ToString() != "85" && e.Node.GetValue("ExplainNumber").ToString() != "86" && e.Node.GetValue("ExplainNumber").ToString() != "87" && e.Node.GetValue("ExplainNumber").ToString() != "121" && e.Node.GetValue("ExplainNumber").ToString() != "122" && e.Node.GetValue("ExplainNumber").ToString() != "123" && e.Node.GetValue("ExplainNumber").ToString() != "124")  //判断该进程是否为下拉框类型
								{
									// Split keeps the text before the first colon; an item with no
									// colon is used whole. Example: an item reading 3:… sets
									// PaValue to 3.
									string[] values = obj.ToString().Split(new char[] { ':' });
									e.Node.SetValue("PaValue", values[0]);
									e.Node.Checked = true;//获得值并刷新
								}

								#endregion

								#region 对构成bit位的数值进行处理

								// Bit nodes are recognised by PaNumber starting with bit. A
								// PaNumber shorter than three characters makes Substring throw,
								// and the catch below turns that into a restore of originalValue
								// and a message.
								if ((e.Node.GetValue("PaNumber").ToString()).Substring(0, 3) == "bit")
								{
									int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
									// Bit nodes with ExplainNumber 0 stop here, so neither they
									// nor their parent take the selection.
									if (explainNumber == 0)
									{
										return;
									}
									RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值

									// The node and its parent take the first character of the
									// selection only when that digit is within the limits.

									if (e.Node.GetValue("PaNumber").ToString() == "bit3")
									{
										// The limits are the parent's digits at the same positions
										// as in the PaValue path. Unlike that path, a digit
										// outside the limits writes nothing at all, so the node
										// keeps its old PaValue rather than being set back to
										// originalValue.
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(0, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(0, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											// Example: parent 1234 with a selected item starting
											// with 6 gives 6234.
											e.Node.ParentNode.SetValue("PaValue", obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(1, 3));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}

									}
									// These are separate ifs rather than an else chain, but
									// PaNumber can equal only one of them, so at most one runs.
									if (e.Node.GetValue("PaNumber").ToString() == "bit2")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(1, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(1, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											// Example: parent 1234 with bit2 choice 6 gives 1 + 6
											// + 34 = 1634.
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 1) + obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(2, 2));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
									if (e.Node.GetValue("PaNumber").ToString() == "bit1")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(2, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(2, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											// Example: parent 1234 with bit1 choice 6 gives 12 + 6
											// + 4 = 1264.
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 2) + obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(3, 1));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
									if (e.Node.GetValue("PaNumber").ToString() == "bit0")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(3, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(3, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											// Example: parent 1234 with bit0 choice 6 gives 123 +
											// 6 = 1236.
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 3) + obj.ToString().Substring(0, 1));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
								}
								#endregion
							}
							catch (Exception ex)
							{
								// A failed parse, cast or Substring in this path puts
								// originalValue back into the node's PaValue and shows the
								// exception text, without the PaNumber prefix used by the outer
								// catch.
								e.Node.SetValue("PaValue", originalValue);
								MessageBox.Show(ex.Message);
							}
						}
						else
						{
							try
							{
								// The comparison is between the two texts. On a match, PaValue
								// receives the explainsValue object itself, and every step below
								// is skipped.
								if(explainsValue.ToString() == obj.ToString())
								{
									e.Node.SetValue("PaValue", explainsValue);
									return;
								}
								#region 不构成bit位及数值的参数设定
								// From here this path repeats the null-field path step for step:
								// prefix for list-type nodes, then first-character digit for bit
								// nodes.
								if (e.Node.GetValue("ExplainNumber").ToString() != "0" && e.Node.GetValue("ExplainNumber").ToString() != "18" && e.Node.GetValue("ExplainNumber").ToString() != "19" && e.Node.GetValue("ExplainNumber").ToString() != "20" && e.Node.GetValue("ExplainNumber").ToString() != "22" && e.Node.GetValue("ExplainNumber").ToString() != "23" && e.Node.GetValue("ExplainNumber").ToString() != "24" && e.Node.GetValue("ExplainNumber").ToString() != "26" && e.Node.GetValue("ExplainNumber").ToString() != "27" && e.Node.GetValue("ExplainNumber").ToString() != "28" && e.Node.GetValue("ExplainNumber").ToString() != "30" && e.Node.GetValue("ExplainNumber").ToString() != "31" && e.Node.GetValue("ExplainNumber").ToString() != "32" && e.Node.GetValue("ExplainNumber").ToString() != "34" && e.Node.GetValue("ExplainNumber").ToString() != "35" && e.Node.GetValue("ExplainNumber").ToString() != "36" && e.Node.GetValue("ExplainNumber").ToString() != "38" && e.Node.GetValue("ExplainNumber").ToString() != "39" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "40" && e.Node.GetValue("ExplainNumber").ToString() != "42" && e.Node.GetValue("ExplainNumber").ToString() != "43" && e.Node.GetValue("ExplainNumber").ToString() != "44" && e.Node.GetValue("ExplainNumber").ToString() != "46" && e.Node.GetValue("ExplainNumber").ToString() != "47" && e.Node.GetValue("ExplainNumber").ToString() != "48" && e.Node.GetValue("ExplainNumber").ToString() != "50" && e.Node.GetValue("ExplainNumber").ToString() != "51" && e.Node.GetValue("ExplainNumber").ToString() != "52" && e.Node.GetValue("ExplainNumber").ToString() != "54" && e.Node.GetValue("ExplainNumber").ToString() != "55" && e.Node.GetValue("ExplainNumber").ToString() != "56" && e.Node.GetValue("ExplainNumber").ToString() != "64" && e.Node.GetValue("ExplainNumber").ToString() != "65" && e.Node.GetValue("ExplainNumber").ToString() != "66" && e.Node.GetValue("ExplainNumber").ToString() != "67" && e.Node.GetValue("ExplainNumber").ToString() != "69" && e.Node.GetValue("ExplainNumber").ToString() != "70" && e.Node.GetValue("ExplainNumber").ToString() != "71" && e.Node.GetValue("ExplainNumber").ToString() != "72" && e.Node.GetValue("ExplainNumber").ToString() != "74" && e.Node.GetValue("ExplainNumber").ToString() != "75" && e.Node.GetValue("ExplainNumber").ToString() != "76" && e.Node.GetValue("ExplainNumber").ToString() != "77" && e.Node.GetValue("ExplainNumber").ToString() != "79" && e.Node.GetValue("ExplainNumber").ToString() != "80" && e.Node.GetValue("ExplainNumber").ToString() != "81" && e.Node.GetValue("ExplainNumber").ToString() != "82" && e.Node.GetValue("ExplainNumber").ToString() != "84" && e.Node.GetValue("ExplainNumber").ToString() != "85" && e.Node.GetValue("ExplainNumber").ToString() != "86" && e.Node.GetValue("ExplainNumber").ToString() != "87" && e.Node.GetValue("ExplainNumber").ToString() != "121" && e.Node.GetValue("ExplainNumber").ToString() != "122" && e.Node.GetValue("ExplainNumber").ToString() != "123" && e.Node.GetValue("ExplainNumber").ToString() != "124")  //判断该进程是否为下拉框类型
								{
									string[] values = obj.ToString().Split(new char[] { ':' });
									e.Node.SetValue("PaValue", values[0]);
									e.Node.Checked = true;//获得值并刷新
								}

								#endregion

								#region 对构成bit位的数值进行处理

								// As above, a PaNumber shorter than three characters throws here
								// and is caught below.
								if ((e.Node.GetValue("PaNumber").ToString()).Substring(0, 3) == "bit")
								{
									int explainNumber = int.Parse(e.Node.GetValue("ExplainNumber").ToString());    //获取下拉框的内存序号
									if (explainNumber == 0)
									{
										return;
									}
									RepositoryItemComboBox explains = (RepositoryItemComboBox)(DataModel.explainStrArray[explainNumber - 1]);                 //记录下拉框的值

									// The node and its parent take the first character of the
									// selection only when that digit is within the limits.

									if (e.Node.GetValue("PaNumber").ToString() == "bit3")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(0, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(0, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											e.Node.ParentNode.SetValue("PaValue", obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(1, 3));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}

									}
									if (e.Node.GetValue("PaNumber").ToString() == "bit2")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(1, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(1, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 1) + obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(2, 2));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
									if (e.Node.GetValue("PaNumber").ToString() == "bit1")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(2, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(2, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 2) + obj.ToString().Substring(0, 1) + e.Node.ParentNode.GetValue("PaValue").ToString().Substring(3, 1));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
									if (e.Node.GetValue("PaNumber").ToString() == "bit0")
									{
										string maxValue = e.Node.ParentNode.GetValue("PaMaxValue").ToString().Substring(3, 1);  //获取设定上限
										string minValue = e.Node.ParentNode.GetValue("PaMinValue").ToString().Substring(3, 1);  //获取设定下限
																																//设定的值转10进制后是否在上下限范围内
																																//是则刷新父级参数值
										if (short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) <= short.Parse(maxValue, NumberStyles.HexNumber) &&
											short.Parse(obj.ToString().Substring(0, 1), NumberStyles.HexNumber) >= short.Parse(minValue, NumberStyles.HexNumber))
										{
											e.Node.SetValue("PaValue", obj.ToString().Substring(0, 1));                             //刷新bit位的值
											e.Node.ParentNode.SetValue("PaValue", e.Node.ParentNode.GetValue("PaValue").ToString().Substring(0, 3) + obj.ToString().Substring(0, 1));  //刷新父级进程值
											e.Node.ParentNode.Checked = true;
										}
									}
								}
								#endregion
							}
							catch (Exception ex)
							{
								// Same recovery as in the null-field path: originalValue is
								// restored and the message shown.
								e.Node.SetValue("PaValue", originalValue);
								MessageBox.Show(ex.Message);
							}
						}
					}
				}));

			}
			catch (Exception ex)
			{
				// The message starts with the node's PaNumber, so the failing parameter can be
				// identified. PaValue is then set back to originalValue. Errors reaching here
				// include a non-hex digit, a non-decimal number, a limit string that is too short
				// and a list entry of the wrong type.
				MessageBox.Show(e.Node.GetValue("PaNumber").ToString() + ex.Message);
				e.Node.SetValue("PaValue", originalValue);
			}
		}
    }
}
