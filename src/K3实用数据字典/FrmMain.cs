/*
 * Builds a desktop browser for a database's table dictionary. The constructor takes a connection
 * string, fills three tree views from catalogue tables, and shows the server and database names in
 * the status bar. Clicking a leaf node splits its "id|table" key and runs queries whose results
 * are bound to grids on that tab. The three find buttons share one search cursor (lastFindString,
 * lastFindCount, node) and the nodeList buffer, so a repeated search continues from the last hit
 * only while the text and tree stay the same. Two more handlers search fields across tables and,
 * on double-click, query rows that a stored table relation points to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace K3实用数据字典
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Scratch SQL text that every loader and handler overwrites just before it runs a query;
        /// it carries no state from one call to the next.
        /// </summary>
        string strsql = String.Empty;
        /// <summary>
        /// Flat pre-order copy of one tree's nodes. FindNodePartDown and FindNodePartUp clear and
        /// refill it on every search, and the click handlers then read it at the returned index, so
        /// an index stays valid only until the next search.
        /// </summary>
        List<TreeNode> nodeList = new List<TreeNode>();
        /// <summary>
        /// Node found by the last successful search. The find handlers compare its TreeView with
        /// their own tree, so switching tabs makes the next search start over.
        /// </summary>
        public TreeNode node = null;
        /// <summary>
        /// Text of the previous search. A different text restarts the search from the first node
        /// (searching down) or the last node (searching up).
        /// </summary>
        string lastFindString;
        /// <summary>
        /// nodeList index of the previous hit, or 0 after a miss resets it. The next search in the
        /// same direction starts one step past it.
        /// </summary>
        int lastFindCount;
        /// <summary>
        /// Parsed XML of the category query. LoadTreeData sets it, and LoadTreeData_HR then
        /// overwrites it.
        /// </summary>
        XDocument Dom_K3;
        /// <summary>
        /// Connection string for every SqlHelper call. Only the parameterised constructor sets it.
        /// </summary>
        string strconn = String.Empty;

        /// <summary>
        /// Designer-only constructor; it leaves strconn empty and loads no data.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// tmpconn must be longer than 49 characters. After those are dropped, its fourth and fifth
        /// ';'-separated parts must begin with the data source and initial catalog keywords.
        /// </summary>
        public FrmMain(string tmpconn)
        {
            // If any step throws, every later step is skipped, so trees may be partly filled, and
            // a single message box reports the failure.
            try
            {
                // Controls must exist before the loaders add nodes to them and the labels are
                // written.
                InitializeComponent();

                toolStripStatusLabel1.Text = "系统当前时间：" + DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss");

                // The remainder after the first 49 characters is used unchanged for every query.
                strconn = tmpconn.Remove(0, 49);
                // The trees are loaded in order, each with its own queries; the parentId argument
                // "0" is not read by any loader.
                LoadTreeData(this.TRSystem.Nodes, "0");
                LoadTreeData_HR(this.TV_HR.Nodes, "0");
                LoadTreeData_Temp(this.TV_Temp.Nodes, "0");

                // Example: with parts [a; b; Data Source=S1; Initial Catalog=DB1; …], the labels
                // gain "S1" and "DB1". With fewer than four parts, indexing throws and the catch
                // shows its message.
                string[] conn = strconn.Split(';');
                toolStripStatusLabel2.Text = toolStripStatusLabel2.Text + conn[2].Replace("Data Source=", "");
                toolStripStatusLabel3.Text = toolStripStatusLabel3.Text + conn[3].Replace("Initial Catalog=", "");

                // Detaching the page removes it from the tab strip while the control and its
                // handlers still exist.
                tabPage5.Parent = null;

            }
            catch (Exception)
            {
                MessageBox.Show("发生如下错误:找不到指定的帐套，请检查。");
            }

        }

        #region 加载K3 tree
        /// <summary>
        /// Builds a two-level tree: one node per subsystem, keyed by FSubSysID, with that
        /// subsystem's tables as children.
        /// </summary>
        private void LoadTreeData(TreeNodeCollection Nds, string parentId)
        {
            strsql = "SELECT FSubSysID,FName FROM t_Subsystem ORDER BY FSubSysID";

            // ExecuteDataset returns a DataSet; GetXml serialises it as NewDataSet/Table elements,
            // with one child element per column, which the LINQ queries below read.
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            Dom_K3 = XDocument.Parse(ds.GetXml());

            // Elements are read lazily, so the second query can safely replace ds before this
            // sequence is enumerated.
            var SubSys = Dom_K3.Descendants("NewDataSet").Elements("Table");

            strsql = "select * from t_tabledescription  order by FSubSystemID";

            ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            XDocument Dom_Table = XDocument.Parse(ds.GetXml());

            // ImageList index 0 marks category nodes and index 1 marks table nodes across all
            // three trees.
            TRSystem.ImageList = imageList1;

            foreach (XElement sub in SubSys)
            {
                // Nodes are added to TRSystem directly, not to Nds, so the tree the subsystems go
                // into is fixed.
                TreeNode n1 = TRSystem.Nodes.Add(sub.Element("FSubSysID").Value, sub.Element("FName").Value);
                n1.ImageIndex = 0;
                // Matches tables to the subsystem by comparing the text of the two id elements.
                // Example: a subsystem with FSubSysID "3" gets every table row whose FSubSystemID
                // text is also "3"; a table whose id matches no subsystem appears nowhere.
                var Table = from item in Dom_Table.Descendants("NewDataSet").Elements("Table")
                            where item.Element("FSubSystemID").Value ==
                            sub.Element("FSubSysID").Value
                            select item;

                foreach (XElement tb in Table)
                {
                    // The key "FTableID|FTableName" is what the click handler splits; the text
                    // "description【name】" is what the find buttons search.
                    TreeNode n2 = n1.Nodes.Add(tb.Element("FTableID").Value.Trim() + "|" + tb.Element("FTableName").Value.Trim(),
                        tb.Element("FDescription").Value.Trim() + "【" + tb.Element("FTableName").Value.Trim() + "】");
                    n2.ImageIndex = 1;
                }
            }

        }
        #endregion

        #region 加载HR TREE
        /// <summary>
        /// Same two-level build as LoadTreeData, for the HR catalogue: categories flagged
        /// IsShowInDict=1, in ShowOrder, each with its member tables.
        /// </summary>
        private void LoadTreeData_HR(TreeNodeCollection Nds, string parentId)
        {
            strsql = "SELECT ID,Name,Name_EN,Name_CHT,IsAllowAddNew,Class " +
                     "  FROM HRMS_TableCategories WHERE IsShowInDict=1 " +
                     " ORDER BY ShowOrder ASC ";

            // The category rows become the parent nodes keyed by ID.
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            Dom_K3 = XDocument.Parse(ds.GetXml());
            //获取模块信息
            var SubSys = Dom_K3.Descendants("NewDataSet").Elements("Table");
            //获取表结构信息

            strsql = "SELECT a.ID, a.Name,a.Name_EN,a.Name_CHT, a.sys_table_name, a.Description, a.Built_in, " +
                     " a.Category,a.FSequence,a.IsAllowAddNew,a.IsAllowEditField,c.Class,a.IsEditOption, " +
                     " a.ViewStatus,  a.Islocked,b.CategoryID,a.FIsSameStruct,a.FIsFormulaUpdate,  a.FOperator,u.Account FOperatorName, " +
                     " a.FOperatorIP,a.FOperateTime,a.FOperatorHost,c.ID as cID FROM HRMS_Tables a INNER JOIN HRMS_TableCategoryMembers b " +
                     " ON a.ID = b.TableID " +
                     " INNER JOIN HRMS_TableCategories c ON c.ID = b.CategoryID " +
                     " Left join hrms_users u on a.FOperator = u.ID " +
                     " Where isview = 0 order by a.FSequence,a.name ";

            // Joins each table to its categories through the member table. A table in two
            // categories returns two rows, each with its own cID, so it appears under both.
            ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            XDocument Dom_Table = XDocument.Parse(ds.GetXml());

            TV_HR.ImageList = imageList1;

            foreach (XElement sub in SubSys)
            {
                // As with LoadTreeData, nodes go into TV_HR directly.
                TreeNode n1 = TV_HR.Nodes.Add(sub.Element("ID").Value, sub.Element("Name").Value);
                n1.ImageIndex = 0;
                // cID, the alias of c.ID, links a table row to its category node. Only tables with
                // isview = 0 were fetched.
                var Table = from item in Dom_Table.Descendants("NewDataSet").Elements("Table")
                            where item.Element("cID").Value ==
                            sub.Element("ID").Value
                            select item;

                foreach (XElement tb in Table)
                {
                    // The key "ID|sys_table_name" feeds TV_HR_NodeMouseClick, which puts the ID
                    // inside braces in its field query.
                    TreeNode n2 = n1.Nodes.Add(tb.Element("ID").Value.Trim() + "|" + tb.Element("sys_table_name").Value.Trim(),
                        tb.Element("Name").Value.Trim() + "【" + tb.Element("sys_table_name").Value.Trim() + "】");
                    n2.ImageIndex = 1;
                }
            }
        }
        #endregion

        #region 加载模板TREE
        /// <summary>
        /// Lists every class type that has at least one row in icclasstableinfo, as a single level
        /// of nodes under one fixed root.
        /// </summary>
        private void LoadTreeData_Temp(TreeNodeCollection Nds, string parentId)
        {
            strsql = "SELECT FID,FTableName,FName_CHS FROM ICClassType where fid in(select distinct FClassTypeID from icclasstableinfo)"
                + " ORDER BY FID";

            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            // This local hides the Dom_K3 field, so loading templates leaves the field as the HR
            // loader set it.
            XDocument Dom_K3 = XDocument.Parse(ds.GetXml());

            TV_Temp.ImageList = imageList1;
            // The root key "0001" is four characters long, so the click handler's length check
            // does not filter it; the root is skipped only because it has children.
            var root = TV_Temp.Nodes.Add("0001", "单据模板");
            root.Expand();
            root.ImageIndex = 0;

            var Table = Dom_K3.Descendants("NewDataSet").Elements("Table");
            foreach (XElement tb in Table)
            {
                // The key "FID|FTableName" feeds TV_Temp_NodeMouseClick, which uses only the FID
                // part in its query.
                TreeNode n2 = root.Nodes.Add(tb.Element("FID").Value.Trim() + "|" + tb.Element("FTableName").Value.Trim(),
                    tb.Element("FName_CHS").Value.Trim() + "【" + tb.Element("FTableName").Value.Trim() + "】");
                n2.ImageIndex = 1;
            }

        }

        #endregion

        #region 查询K3表结构
        /// <summary>
        /// Only leaf table nodes are handled. Parents are skipped by their child count, and keys
        /// shorter than 4 characters are skipped before Split, so the key must then contain '|'.
        /// </summary>
        private void TRSystem_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0 || e.Node.Name.Length < 4)
                return;
            string[] strarr = e.Node.Name.Split('|');
            string strTableName = strarr[1];
            string fid = strarr[0];
            //查询表索引信息
            strsql = "exec sp_helpindex '" + strTableName + "'";
            // sp_helpindex returns columns named index_name, index_description and index_keys,
            // which the designer columns of DGTableinfo bind to. A table with no indexes gives no
            // result set, and the grid keeps its previous rows.
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
            if (ds != null && ds.Tables.Count > 0)
            {
                DGTableinfo.DataSource = ds.Tables[0];
            }

            // Starts from syscolumns and left-joins the descriptions, so every physical column is
            // listed even if it has no description. Missing description, note, precision and scale
            // become '' or 0, and isnullable 0/1 is shown as 否/是.
            strsql = "select isnull(t1.FTableID,0) as FTableID,t2.Name as FFieldName,isnull(rtrim(t1.FDescription),'')as FDescription , " +
                "isnull(rtrim(t1.FFieldNote), '') as FFieldNote,t4.name as FFieldType,t2.length,isnull(t2.prec, 0) as Prec,isnull(t2.scale, 0) as Scale, " +
                " (case t2.isnullable when 0 then '否' else '是' end )as FIsNull " +
                " from syscolumns t2 left join t_FieldDescription t1 " +
                " on (t1.FFieldname = t2.Name and t1.FTableID = " + fid + ") " +
                " join sysobjects  t3 on(t3.ID = t2.ID) join systypes t4 on(t2.xusertype = t4.xusertype) where " +
                " t3.Name = '" + strTableName + "' " +
                " order by FFieldName";
            ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
            if (ds != null && ds.Tables.Count > 0)
            {
                DGTableField.DataSource = ds.Tables[0];
            }
            // The header label is updated even if a query returned nothing.
            this.textBox1.Text = "表|视图: " + strTableName;
        }
        #endregion

        #region 模板查询
        /// <summary>
        /// Shows every field captured for the clicked template class; the grid has no designer
        /// columns, so it generates them from the Chinese aliases.
        /// </summary>
        private void TV_Temp_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0 || e.Node.Name.Length < 4)
                return;
            string[] strarr = e.Node.Name.Split('|');
            string strTableName = strarr[1];
            string fid = strarr[0];

            // Only the FID half of the node key filters the rows. The table name is used just for
            // the header label below.
            strsql = "select FTemplateID as 表ID,d.FFieldName 字段名,FCaption_CHS as 字段描述,d.FTableName as 表名  from ICClassType m inner join icclasstableinfo d\r\n                        on m.fid=d.FClassTypeID where m.fid='" + fid + "'  order by FFieldName";
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            if (ds != null && ds.Tables.Count > 0)
            {
                dg_table_temp.DataSource = ds.Tables[0];
            }
            this.textBox3.Text = "表|视图: " + strTableName;
        }
        #endregion

        #region kd查找
        /// <summary>
        /// Finds fields whose name or description contains the entered text, in either the K3 or
        /// the HR catalogue, depending on which radio button is checked.
        /// </summary>
        private void BtnTableInfo_Click(object sender, EventArgs e)
        {
            string strfind = txtField.Text.Trim();
            // Empty text, either typed or left empty by the filter, stops here with a prompt.
            strfind = SqlHelper.FilteSQLStr(strfind);
            if (strfind.Length == 0)
            {
                MessageBox.Show("请输入条件");
                return;
            }
            // Single quotes are doubled so the text stays inside the '%…%' literals.
            strfind = strfind.Replace("'", "''");
            if (radK3.Checked)
            {
                // The aliases ftablename, fdescription, ffieldname and 字段描述 match the
                // DataPropertyName of the designer columns on dgtable.
                strsql = "select a.ftableid,rtrim(ftablename) as ftablename,rtrim(b.fdescription) as fdescription,rtrim(a.ffieldname) ffieldname,rtrim(a.fdescription)  as 字段描述 from t_fielddescription a inner join t_tabledescription b on a.ftableid = b.ftableid" +
                        " where ffieldname  like'%" + strfind + "%' or a.fdescription like '%" + strfind + "%'";
            }
            else
            {
                // HR rows are renamed to the same aliases so that one set of grid columns serves
                // both sources. Here a.ID, the field id, fills the table-id column.
                strsql = "SELECT a.ID as ftableid,b.sys_table_name as ftablename ,b.name as fdescription,sys_field_name_ ffieldname, a.Name  as 字段描述 " +
                    " From HRMS_Fields a Inner join HRMS_Tables b on a.TableId = b.ID " +
                    "Where a.Name  like'%" + strfind + "%' or\tsys_field_name_  like '%" + strfind + "%' " +
                         "ORDER BY a.Sequence_, a.Name";
            }
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            if (ds != null && ds.Tables.Count > 0)
            {
                // Turning off generated columns keeps only the five designer columns, so any other
                // result column is not shown.
                dgtable.AutoGenerateColumns = false;
                dgtable.DataSource = ds.Tables[0];
            }
        }
        #endregion

        #region 查询hr表
        /// <summary>
        /// Finds the next HR tree node whose text contains the entered text, in the direction
        /// chosen by the two radio buttons.
        /// </summary>
        private void btn_hr_Click(object sender, EventArgs e)
        {
            // The filtered text is written back, so the box shows exactly what is searched for.
            txtfind_hr.Text = SqlHelper.FilteSQLStr(txtfind_hr.Text).Trim() ;
            if (txtfind_hr.Text.Trim() == "")
            {
                // Searching stops, and an error mark is shown next to the box.
                errorProvider1.SetError(txtfind_hr, "不能为空或者存在非法字符！");
            }
            else
            {
                //查找树节点
                string strfind = txtfind_hr.Text;
                if (rbtnUp_HR.Checked == true)
                {
                    // The search restarts when the text changed, nothing was found yet, or the
                    // last hit belongs to another tree; otherwise it continues one step above the
                    // last hit.
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TV_HR)
                    {
                        //向上查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartUp(strfind, 0, TV_HR.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向上查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartUp(strfind, lastFindCount - 1, TV_HR.Nodes);
                        lastFindString = strfind;
                    }
                }
                else
                {
                    // Example: with nodeList [Cat A, t1, t2, Cat B, t3], searching "t" down first
                    // returns 1 (assuming the category texts lack "t"), the next click starts at 2
                    // and returns 2, then 4, and the click after that returns -1.
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TV_HR)
                    {
                        //向下查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartDown(strfind, 0, TV_HR.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向下查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartDown(strfind, lastFindCount + 1, TV_HR.Nodes);
                        lastFindString = strfind;
                    }
                }
                // -1 means the downward search reached the end, and -2 means the upward search
                // reached the top. Both clear the cursor so the next click starts again.
                if (lastFindCount == -1)
                {
                    MessageBox.Show("查找到尾部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else if (lastFindCount == -2)
                {
                    MessageBox.Show("查找到顶部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else
                {
                    // nodeList was just rebuilt from TV_HR by the find call, so this index points
                    // into this tree.
                    this.node = nodeList[lastFindCount];
                    //设置树视图的焦点节点 .

                    TV_HR.SelectedNode = node;
                    TV_HR.Focus();
                }

            }
        }
        #endregion

        #region 查询k3表
        /// <summary>
        /// K3 version of the incremental tree search. Unlike the other two, it does not call
        /// FilteSQLStr; it only turns single quotes into spaces.
        /// </summary>
        private void BtnFind_Click(object sender, EventArgs e)
        {
            // A blank box shows an error mark and leaves the search cursor unchanged.
            if (TxtFind.Text.Trim() == "")
            {
                errorProvider1.SetError(TxtFind, "不能为空！");
            }
            else
            {
                // 去除空格 
                TxtFind.Text = TxtFind.Text.Replace('\'', ' ').Trim();
                //查找树节点
                string strfind = TxtFind.Text;
                if (rbtnUp.Checked == true)
                {
                    // Same restart rule as the HR search, tested against TRSystem.
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TRSystem)
                    {
                        //向上查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartUp(strfind, 0, TRSystem.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向上查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartUp(strfind, lastFindCount - 1, TRSystem.Nodes);
                        lastFindString = strfind;
                    }
                }
                else
                {
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TRSystem)
                    {
                        //向下查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartDown(strfind, 0, TRSystem.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向下查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartDown(strfind, lastFindCount + 1, TRSystem.Nodes);
                        lastFindString = strfind;
                    }
                }
                // Misses reset the cursor exactly as in btn_hr_Click.
                if (lastFindCount == -1)
                {
                    MessageBox.Show("查找到尾部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else if (lastFindCount == -2)
                {
                    MessageBox.Show("查找到顶部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else
                {
                    // Selecting the node scrolls it into view, and focusing the tree makes the
                    // highlight visible.
                    this.node = nodeList[lastFindCount];
                    //设置树视图的焦点节点 .

                    TRSystem.SelectedNode = node;
                    TRSystem.Focus();
                }
            }
        }

        /// <summary>
        /// 向下查找,程序提供了查找节点的方法 . 
        /// 首先提供一个列表 . 
        /// 递归的将所有的节点写入 . 
        /// 然后用for循环查找 . 
        /// startCount表示从什么地方开始查找，返回查找节点的编号 .
        /// </summary>
        /// <param name="inputText"> 查找的文本 .</param>
        /// <param name="startCount"> 开始什么地方查找 .</param>
        /// <param name="nodes"> 要查找的节点集合 .</param>
        /// <returns></returns>
        private int FindNodePartDown(string inputText, int startCount, TreeNodeCollection nodes)
        {
            // Rebuilding on every call means nodes added or removed since the last search are
            // included. It costs one full tree walk per click.
            nodeList.Clear();
            GetAllNodes(nodes, nodeList);
            // A startCount equal to or greater than the count skips the loop, so searching on past
            // the last node returns -1.
            for (int i = startCount; i < nodeList.Count; i++)
            {
                //注意要不区分的字符全部转化为小写(区分大小写也可以)
                if (nodeList[i].Text.ToLower().Contains(inputText.ToLower()))
                {
                    // The match ignores case: both strings are lowered, then tested with a
                    // substring search.
                    return i;
                }
            }
            return -1;
        }



        /// <summary>
        /// 向上查找 . 
        /// 首先提供一个列表 . 
        /// 递归的将所有的节点写入 . 
        /// 然后用for循环查找 . 
        /// startCount表示从什么地方开始查找，返回查找节点的编号 .
        /// </summary>
        /// <param name="inputText"> 查找的文本 .</param>
        /// <param name="startCount"> 开始什么地方查找 .</param>
        /// <param name="nodes"> 要查找的节点集合 .</param> 
        /// <returns></returns>
        private int FindNodePartUp(string inputText, int startCount, TreeNodeCollection nodes)
        {
            // Walks the same pre-order list backwards from startCount.
            nodeList.Clear();
            GetAllNodes(nodes, nodeList);
            // A start of 0 means "from the bottom". Example: with 10 nodes the first upward search
            // starts at index 9.
            if (startCount == 0)
            {
                startCount = nodeList.Count - 1; //从最底部开始查找
            }
            for (int i = startCount; i >= 0; i--)
            {
                //注意要不区分的字符全部转化为小写(区分大小写也可以)
                if (nodeList[i].Text.ToLower().Contains(inputText.ToLower()))
                {
                    return i;
                }
            }
            // -2 is distinct from the downward miss, so the caller can report "reached the top".
            return -2;
        }

        private int FindNodeAllUp(string inputText, int startCount)
        {
            nodeList.Clear();
            GetAllNodes(TRSystem.Nodes, nodeList);
            for (int i = nodeList.Count - 1; i > startCount; i--)
            {
                if (nodeList[i].Text.CompareTo(inputText) == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 遍历TreeView所有节点（C#版本）
        /// </summary>
        /// <param name="nodeCollection"></param>
        /// <param name="nodeList"></param>
        public void GetAllNodes(TreeNodeCollection nodeCollection, List<TreeNode> nodeList)
        {
            // Depth-first pre-order: each node is added before its children, so list order matches
            // the top-to-bottom order shown in the tree.
            foreach (TreeNode node in nodeCollection)
            {
                nodeList.Add(node);
                GetAllNodes(node.Nodes, nodeList);
            }
        }
        #endregion

        private void BtnFind_TextChanged(object sender, EventArgs e)
        {
            if (TxtFind.Text.Trim() == "")
            {
                BtnFind.Enabled = false;
            }
            else
            {
                BtnFind.Enabled = true;
            }
        }
        #region 查询hr表结构
        /// <summary>
        /// Leaf-only guard, as in TRSystem_NodeMouseClick. Indexes come from sp_helpindex, and
        /// fields come from HR metadata rather than from syscolumns.
        /// </summary>
        private void TV_HR_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Nodes.Count > 0 || e.Node.Name.Length < 4)
                return;
            string[] strarr = e.Node.Name.Split('|');
            string strTableName = strarr[1];
            string fid = strarr[0];
            //查询表索引信息
            strsql = "exec sp_helpindex '" + strTableName + "'";
            // Binds to dg_index_hr, whose designer columns use the same sp_helpindex column names
            // as the K3 index grid.
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
            if (ds != null && ds.Tables.Count > 0)
            {
                dg_index_hr.DataSource = ds.Tables[0];
            }


            // Reads the HR field definitions for one table id. The node's id is placed inside
            // braces in the TableID literal, and the rows are ordered by Sequence_ and then Name.
            strsql = "SELECT a.ID, a.Name,a.Name_EN,a.Name_CHT, a.sys_field_name_, b.Name as TableName,b.sys_table_name, a.DataType, a.DataLength, a.TableID, " +
                     " a.FWeiSu,a.AllowNull , a.Built_in, \r\n" +
                     "a.Category, a.Sequence_, a.Remark,a.InputType,a.Islocked,  a.FOperator,u.Account FOperatorName,\r\n" +
                     "a.FOperatorIP,a.FOperateTime,a.FOperatorHost  From HRMS_Fields a Inner join HRMS_Tables b \r\n" +
                     "on a.TableId=b.ID   Left join hrms_users u on a.FOperator=u.ID   \r\n" +
                     "Where a.TableID ='{" + fid + "}' ORDER BY a.Sequence_, a.Name ";

            ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);

            // dg_table_hr has no designer columns, so every selected column, including the
            // operator details from hrms_users, is shown.
            if (ds != null && ds.Tables.Count > 0)
                dg_table_hr.DataSource = ds.Tables[0];
            this.textBox2.Text = "表|视图: " + strTableName;
        }
        #endregion

        /// <summary>
        /// Template-tree version of the incremental search, run against TV_Temp with the same
        /// shared cursor.
        /// </summary>
        private void btn_hr_temp_Click(object sender, EventArgs e)
        {
            // As in btn_hr_Click, the filtered and trimmed text replaces what the user typed.
            txt_find_temp.Text = SqlHelper.FilteSQLStr(txt_find_temp.Text).Trim();
            if (txt_find_temp.Text.Trim() == "")
            {
                errorProvider1.SetError(txt_find_temp, "不能为空或者存在非法字符！");
            }
            else
            {
                //查找树节点
                string strfind = txt_find_temp.Text;
                if (rbtnUp_TEMP.Checked == true)
                {
                    // Because node.TreeView must be TV_Temp, a hit left over from another tab
                    // forces a fresh start.
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TV_Temp)
                    {
                        //向上查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartUp(strfind, 0, TV_Temp.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向上查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartUp(strfind, lastFindCount - 1, TV_Temp.Nodes);
                        lastFindString = strfind;
                    }
                }
                else
                {
                    if (strfind.CompareTo(lastFindString) != 0 || node == null || node.TreeView != TV_Temp)
                    {
                        //向下查找，当开始查找时，从0位置开始 .
                        lastFindCount = FindNodePartDown(strfind, 0, TV_Temp.Nodes);
                        lastFindString = strfind;
                    }
                    else
                    {
                        // 向下查找 . 从上一次查找的点查起 .
                        lastFindCount = FindNodePartDown(strfind, lastFindCount + 1, TV_Temp.Nodes);
                        lastFindString = strfind;
                    }
                }
                // Both miss codes clear lastFindString, so the next click restarts even with
                // unchanged text.
                if (lastFindCount == -1)
                {
                    MessageBox.Show("查找到尾部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else if (lastFindCount == -2)
                {
                    MessageBox.Show("查找到顶部，未找到指定的节点！");
                    this.Focus();
                    lastFindCount = 0;
                    lastFindString = "";
                }
                else
                {
                    this.node = nodeList[lastFindCount];
                    //设置树视图的焦点节点 .

                    TV_Temp.SelectedNode = node;
                    TV_Temp.Focus();
                }

            }
        }

        #region 查询字段信息
        /// <summary>
        /// Requires both a field name and a table name. Its keyword query fills DG_Filed with
        /// relation rows whose source field and source table contain the entered texts.
        /// </summary>
        private void btn_fileddesc_Click(object sender, EventArgs e)
        {
            string strsqlwhere = "";
            string strfiltwhere = "";
            // The handler returns before any query if either box is blank after trimming.
            if (txtFiledName.Text.Trim().Length == 0 || txtTableName.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入字段名或表名");
                return;
            }
            // Both inputs go through FilteSQLStr, and their single quotes are then doubled for the
            // LIKE literals.
            strsqlwhere = SqlHelper.FilteSQLStr(txtFiledName.Text.Trim()).Replace("'", "''");
            strfiltwhere = SqlHelper.FilteSQLStr(txtTableName.Text.Trim()).Replace("'", "''");
            strsql = "SELECT  FTableName as 原表,FFieldName 原字段,FTableNameAlias as 原表别名,FTableName11 关联表,";
            strsql += @" FFieldName11 关联字段,FTableNameAlias11 as 别名11,FLogic 操作逻辑,c.FName,b.FFilter 条件,";
            strsql += @" b.FMasterTable,c.FName FROM ICTableRelation A INNER JOin iclisttemplate b";
            strsql += @" on a.FTypeID = b.ftemplateid";
            strsql += @" inner join ictransactiontype c";
            strsql += @" on c.FListTemplateID = b.fid";
            strsql += @"  where c.fname like '%" + strfiltwhere + "%'";
            DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
            if (ds != null && ds.Tables.Count > 0)
            {
                XDocument Dom_K3 = XDocument.Parse(ds.GetXml());
                var Table = Dom_K3.Descendants("NewDataSet").Elements("Table");
                var q =
                        from BodyData in Table
                        group BodyData by BodyData.Element("FName").Value;
                XElement TableInfo = Table.FirstOrDefault();
                if (TableInfo != null && TableInfo.Element("FMasterTable").ToString() != "")
                {
                    string[] arrMtable = TableInfo.Element("FMasterTable").ToString().Split(',');

                    foreach (string strins in arrMtable)
                    {
                        int i = 0;
                        var TableInfos = (from item in Table
                                          where (string)item.Element("原表别名") == strins
                                          select item).FirstOrDefault();

                        arrMtable[i] = TableInfo.Element("原表").ToString();
                        i++;
                    }
                }
            }
            #region 关键字查询
            // The column order is fixed by this select: 0 原表, 1 原字段, 2 关联表, 3 关联字段, 4 FName, 5 条件,
            // 6 操作逻辑. DG_Filed_DoubleClick reads cells by these positions.
            strsql = @"select FTableName as 原表,FFieldName 原字段,FTableName11 关联表,FFieldName11 关联字段,c.FName,b.FFilter 条件,FLogic 操作逻辑 ";
            strsql += @" from ICTableRelation a inner join iclisttemplate b";
            strsql += @" on a.FTypeID=b.ftemplateid ";
            strsql += @" inner join ictransactiontype c";
            strsql += @" on c.flisttemplateid = b.fid";
            // The field text filters a.FFieldName, and the table text filters a.FTableName.
            strsql += @" where  a.FFieldName like '%" + strsqlwhere + "%' and a.FTableName like '%" + strfiltwhere + "%'";

            ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
            if (ds != null && ds.Tables.Count > 0)
            {
                DG_Filed.DataSource = ds.Tables[0];
            }
            #endregion
        }
        #endregion

        #region 双击根据业务逻辑出来数据
        /// <summary>
        /// Turns the double-clicked relation row into a query that lists the related-table rows
        /// referenced from the source table.
        /// </summary>
        private void DG_Filed_DoubleClick(object sender, EventArgs e)
        {
            // Any exception is caught and nothing is shown. Because the result grid is cleared
            // first, a failed lookup leaves it empty.
            try
            {

                DG_FiledDesc.DataSource = null;
                int rows = DG_Filed.CurrentRow.Index;
                string[] DGFiled;
                // Copies every cell of the current row as text, relying on the column positions
                // set by the keyword query in btn_fileddesc_Click.
                DGFiled = new string[DG_Filed.ColumnCount];
                for (int i = 0; i < DG_Filed.ColumnCount; i++)
                {
                    DGFiled[i] = DG_Filed.Rows[rows].Cells[i].Value.ToString();

                }
                // A condition with a dot at position 2, such as "v1.FStatus=1", is treated as
                // using a two-character alias. Example: 原表 TA, 原字段 F1, 关联表 TB, 关联字段 F2 gives
                // "select * from TB where F2 in (select distinct F1 from TA v1 where
                // v1.FStatus=1)".
                if (DGFiled[5].Length > 0 && DGFiled[5].IndexOf('.') == 2)
                {
                    string strAlias = DGFiled[5].Substring(0, 2);
                    strsql = @"select * from " + DGFiled[2] + " where " + DGFiled[3] + @" in (select distinct " + DGFiled[1] + " from " + DGFiled[0] + " " + strAlias + " where " + DGFiled[5] + ")";
                }
                else
                {
                    // Without such an alias, the condition in cell 5 is not applied, and every
                    // distinct source value is used.
                    strsql = @"select * from " + DGFiled[2] + " where " + DGFiled[3] + @" in (select distinct " + DGFiled[1] + " from " + DGFiled[0] + ")";
                }
                DataSet ds = SqlHelper.ExecuteDataset(strconn, CommandType.Text, strsql);
                if (ds != null && ds.Tables[0] != null)
                {
                    // Columns are removed from the last to the first so that each removal leaves
                    // the indexes still to be visited unchanged. Byte-array columns are dropped
                    // before binding.
                    for (int i = ds.Tables[0].Columns.Count - 1; i >= 0; i--)
                    {
                        if (ds.Tables[0].Columns[i].DataType.ToString().ToLower() == "system.byte[]")
                            ds.Tables[0].Columns.Remove(ds.Tables[0].Columns[i]);
                    }
                    DG_FiledDesc.DataSource = ds.Tables[0];
                }
            }
            catch
            {
            }

        }
        #endregion



    }
}
