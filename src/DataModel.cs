/*
 * Builds the rows of a parameter tree and a set of combo-box item lists from comma-separated text
 * resources embedded in the assembly. readFileFromResources picks the parameter resource by driver
 * type and reads it line by line. Lines whose first field is a tab become child rows bit0 to bit3,
 * and every other line becomes a top-level row. InitTreeList runs that read and returns the
 * accumulated list, which is never cleared, so a second call on the same instance appends every
 * row again. readExplainNumber refills a static list shared by all instances, with one combo-box
 * item set per line.
 */
namespace BriteRa
{
    using DevExpress.XtraEditors.Repository;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    internal class DataModel
    {
        /// <summary>
        /// Reused buffer holding the fields of the current top-level line; ParentList keeps a
        /// separate copy of each such line.
        /// </summary>
        public ArrayList Parent = new ArrayList();
        public ArrayList ParentList = new ArrayList();
        /// <summary>
        /// Buffers for the four child lines of a group, each cleared and refilled when its line is
        /// read.
        /// </summary>
        public ArrayList ChildBit0 = new ArrayList();
        public ArrayList ChildBit1 = new ArrayList();
        public ArrayList ChildBit2 = new ArrayList();
        public ArrayList ChildBit3 = new ArrayList();
        public ArrayList ChildList = new ArrayList();
        /// <summary>
        /// Rows in file order, both top-level and child, each carrying its 1-based line number as
        /// ID.
        /// </summary>
        public List<TreeModelList> list = new List<TreeModelList>();
        /// <summary>
        /// Static, so it is shared across instances; entry i holds the items from line i (0-based)
        /// of the explain resource.
        /// </summary>
        public static ArrayList explainStrArray = new ArrayList();

        public void readFileFromResources(string fileName)
        {
            // The fileName argument is always overwritten. The Count check stops the DriverType
            // lookup when no driver type is known, and every case except "089A" loads
            // Parameter_easy.txt.
            if ((MainWindow.DriverType.Count != 0) && (MainWindow.DriverType[QueryHead.HeadStr] == "089A"))
            {
                fileName = "BriteRa.Resources.Parameter_easy 2.txt";
            }
            else if ((MainWindow.DriverType.Count != 0) && (MainWindow.DriverType[QueryHead.HeadStr] == "089B"))
            {
                fileName = "BriteRa.Resources.Parameter_easy.txt";
            }
            else
            {
                fileName = "BriteRa.Resources.Parameter_easy.txt";
            }
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            using Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(fileName);
            using StreamReader reader = new StreamReader(manifestResourceStream);
            // lineCount is the physical line number used as each row's ID, while count numbers
            // only the top-level rows.
            int lineCount = 1;
            int count = 1;
            int childNum = 1;
            while (!reader.EndOfStream)
            {
                string str2 = reader.ReadLine();
                string[] str3 = str2.Split(new char[] { ',' });
                // A child line begins with a tab followed by a comma, so its first split field is
                // exactly "\t".
                if (str3[0] == "\t")
                {
                    string[] strArray;
                    if (str3[1] == "bit0")
                    {
                        childNum = lineCount - 1;
                        this.ChildBit0.Clear();
                        string[] strArray2 = str2.Split(new char[] { ',' });
                        for (int i = 0; i < strArray2.Length; i++)
                        {
                            this.ChildBit0.Add(strArray2[i]);
                        }
                        // OrderID runs 1 to 4 for bit0 to bit3, giving the children's order under
                        // their parent.
                        this.list.Add(this.InitModelChild(this.ChildBit0, lineCount, 1, childNum));
                    }
                    else if (str3[1] == "bit1")
                    {
                        this.ChildBit1.Clear();
                        strArray = str2.Split(new char[] { ',' });
                        for (int j = 0; j < strArray.Length; j++)
                        {
                            this.ChildBit1.Add(strArray[j]);
                        }
                        this.list.Add(this.InitModelChild(this.ChildBit1, lineCount, 2, childNum));
                    }
                    else if (str3[1] == "bit2")
                    {
                        this.ChildBit2.Clear();
                        strArray = str2.Split(new char[] { ',' });
                        for (int k = 0; k < strArray.Length; k++)
                        {
                            this.ChildBit2.Add(strArray[k]);
                        }
                        this.list.Add(this.InitModelChild(this.ChildBit2, lineCount, 3, childNum));
                    }
                    else if (str3[1] == "bit3")
                    {
                        this.ChildBit3.Clear();
                        strArray = str2.Split(new char[] { ',' });
                        for (int m = 0; m < strArray.Length; m++)
                        {
                            this.ChildBit3.Add(strArray[m]);
                        }
                        this.list.Add(this.InitModelChild(this.ChildBit3, lineCount, 4, childNum));
                        // ChildList grows only when a bit3 row is read, by copies of the four rows,
                        // since the lists themselves are cleared for the next group.
                        this.ChildList.Add(new ArrayList(this.ChildBit0));
                        this.ChildList.Add(new ArrayList(this.ChildBit1));
                        this.ChildList.Add(new ArrayList(this.ChildBit2));
                        this.ChildList.Add(new ArrayList(this.ChildBit3));
                    }
                }
                else
                {
                    // Parent is reused for each line. Rows already in list keep their own copied
                    // strings and ParentList its own copy, so clearing it here does not change them.
                    this.Parent.Clear();
                    string[] strArray4 = str2.Split(new char[] { ',' });
                    for (int n = 0; n < strArray4.Length; n++)
                    {
                        this.Parent.Add(strArray4[n]);
                    }
                    this.ParentList.Add(new ArrayList(this.Parent));
                    // InitModelParent reads fields 0 to 9, so a top-level line with fewer than ten
                    // comma-separated fields throws.
                    this.list.Add(this.InitModelParent(this.Parent, lineCount, count));
                    count++;
                }
                lineCount++;
            }
        }
        #region InitModelParent
        /// <summary>
        /// InitModelParent  
        /// </summary>
        private TreeModelList InitModelParent(ArrayList parameterStr, int LineCount, int count)
        {
            // ParentID 0 marks a top-level row, and OrderID is its position among top-level rows,
            // counting from 1.
            TreeModelList list = new TreeModelList();
            list.ID = LineCount;
            list.PaNumber = parameterStr[0].ToString();
            list.PaName = parameterStr[1].ToString();
            list.PaValue = parameterStr[2].ToString();
            list.PaMinValue = parameterStr[3].ToString();
            list.PaMaxValue = parameterStr[4].ToString();
            list.DefaultValues = parameterStr[5].ToString();
            list.PaUnit = parameterStr[6].ToString();
            list.EffectiveTime = parameterStr[7].ToString();
            list.DisposeFlag = parameterStr[8].ToString();
            list.ExplainNumber = parameterStr[9].ToString();
            list.ParentID = 0;
            list.OrderID = count;
            return list;
        }
        #endregion

        #region InitModelChild
        /// <summary>
        /// InitModelChild  
        /// </summary>
        private TreeModelList InitModelChild(ArrayList parameterStr, int LineCount, int count, int childNum)
        {
            // Field 0 of a child line is the tab, so this reads fields 1, 2, 3, 7 and 9. Minimum,
            // maximum, default, effective time and dispose flag are left unset, and a child line
            // needs at least ten fields.
            TreeModelList list = new TreeModelList();
            list.ID = LineCount;
            list.PaNumber = parameterStr[1].ToString();
            list.PaName = parameterStr[2].ToString();
            list.PaValue = parameterStr[3].ToString();
            list.PaUnit = parameterStr[7].ToString();
            list.ExplainNumber = parameterStr[9].ToString();
            list.ParentID = childNum;
            list.OrderID = count;
            return list;
        }
        #endregion

        #region InitTreeList
        /// <summary>
        /// InitTreeList
        /// </summary>
        public List<TreeModelList> InitTreeList()
        {
            // The argument has no effect, because readFileFromResources replaces it with the
            // resource chosen by driver type.
            readFileFromResources("ssss");
            return this.list;
        }
        #endregion

        #region readExplainNumber
        /// <summary>
        /// readExplainNumber  
        /// </summary>
        public void readExplainNumber(string fileName)
        {
            // The same resource name is used whether or not languageFlags is "1".
            fileName = "BriteRa.Resources.Expain_easy.txt";
            if (MainWindow.languageFlags == "1")
            {
                fileName = "BriteRa.Resources.Expain_easy.txt";
            }
            Assembly executingAssembly = Assembly.GetExecutingAssembly();
            using Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(fileName);
            using StreamReader reader = new StreamReader(manifestResourceStream);
            // Clearing first means repeated calls replace the shared contents instead of appending
            // to them.
            explainStrArray.Clear();
            while (!reader.EndOfStream)
            {
                string str2 = reader.ReadLine();
                // Each line becomes its own combo box, whose items are that line's comma-separated
                // fields in order.
                RepositoryItemComboBox value = new RepositoryItemComboBox();
                string[] items = str2.Split(new char[] { ',' });
                value.Items.AddRange(items);
                explainStrArray.Add(value);
            }
        }
        #endregion
    }
}
