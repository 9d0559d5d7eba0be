using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K3实用数据字典.Tests
{
    public class FrmMainTests : IClassFixture<StandIn>
    {
        readonly StandIn standIn;

        public FrmMainTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// Returns only the texts of the given collection's own nodes, not of their children.
        /// </summary>
        static string[] Texts(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        /// <summary>
        /// Reads from the DataTable bound to the grid rather than from its cells. The cast throws
        /// if the grid's DataSource is anything other than a DataTable.
        /// </summary>
        static string[] Column(DataGridView grid, string name)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r[name].ToString()).ToArray();
        }

        [Fact]
        public void 启动加载三棵树和状态栏()
        {
            using (FrmMain form = standIn.Open())
            {
                // StandIn.Connection turns the data source into "localhost,<port>", so only the
                // part before the first comma is stable enough to compare.
                Assert.Equal("服务器：localhost", StandIn.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel2").Text.Split(',')[0]);
                Assert.Equal("帐套：AIS_DEMO", StandIn.Field<ToolStripStatusLabel>(form, "toolStripStatusLabel3").Text);

                TreeView k3 = StandIn.Field<TreeView>(form, "TRSystem");
                Assert.Equal(new[] { "基础资料", "仓存管理" }, Texts(k3.Nodes));
                Assert.Equal(new[] { "物料表【t_ICItem】", "部门表【t_Department】" }, Texts(k3.Nodes[0].Nodes));
                // A table node's Name joins the table id and the table name with "|", while its
                // Text shows the description with the name in brackets.
                Assert.Equal("1001|t_ICItem", k3.Nodes[0].Nodes[0].Name);

                TreeView hr = StandIn.Field<TreeView>(form, "TV_HR");
                Assert.Equal(new[] { "员工信息", "组织机构" }, Texts(hr.Nodes));
                Assert.Equal(new[] { "员工基本信息【HM_Employees】", "员工合同【HM_EmployeeContract】" }, Texts(hr.Nodes[0].Nodes));
                Assert.Equal(new[] { "组织单元【ORG_Unit】" }, Texts(hr.Nodes[1].Nodes));

                TreeView temp = StandIn.Field<TreeView>(form, "TV_Temp");
                Assert.Equal(new[] { "单据模板" }, Texts(temp.Nodes));
                Assert.Equal(new[] { "外购入库单【ICStockBill】", "销售出库单【ICStockBill】" }, Texts(temp.Nodes[0].Nodes));
            }
        }

        [Fact]
        public void 帐套不存在时提示()
        {
            // The error appears inside the constructor. MessageOf captures and closes the box so
            // the constructor can return, and the form is then disposed at once.
            string message = StandIn.MessageOf(() => new FrmMain(standIn.Connection("AIS_NONE")).Dispose());
            Assert.Equal("发生如下错误:找不到指定的帐套，请检查。", message);
        }

        [Fact]
        public void 点击K3表显示索引和字段()
        {
            using (FrmMain form = standIn.Open())
            {
                TreeView k3 = StandIn.Field<TreeView>(form, "TRSystem");
                StandIn.Click(k3, k3.Nodes[0].Nodes[0]);

                DataGridView indexes = StandIn.Field<DataGridView>(form, "DGTableinfo");
                // Sorting descending fixes the order regardless of how the server returns the
                // indexes: "PK_…" sorts after "IX_…", so it comes first.
                Assert.Equal(new[] { "PK_t_ICItem", "IX_t_ICItem_FNumber" }, Column(indexes, "index_name").OrderByDescending(n => n));
                // A composite index lists its key columns separated by a comma and a space.
                Assert.Contains("FNumber, FName", Column(indexes, "index_keys"));

                // Single throws unless exactly one row has FPrice as its field name.
                DataRow price = ((DataTable)StandIn.Field<DataGridView>(form, "DGTableField").DataSource).Rows.Cast<DataRow>().Single(r => (string)r["FFieldName"] == "FPrice");
                // Every value is compared through ToString. A length of 13 is the storage size SQL
                // Server uses for a decimal of precision 28, here with scale 10.
                Assert.Equal(new object[] { "单价", "本位币", "decimal", "13", "28", "10", "是" },
                    new[] { "FDescription", "FFieldNote", "FFieldType", "length", "Prec", "Scale", "FIsNull" }.Select(c => price[c].ToString()));
                // The caption box shows a fixed prefix followed by the clicked table's name.
                Assert.Equal("表|视图: t_ICItem", StandIn.Field<TextBox>(form, "textBox1").Text);
            }
        }

        [Fact]
        public void 点击HR表显示索引和字段()
        {
            using (FrmMain form = standIn.Open())
            {
                TreeView hr = StandIn.Field<TreeView>(form, "TV_HR");
                StandIn.Click(hr, hr.Nodes[0].Nodes[0]);

                // Sorted ascending because the server's index order is not fixed.
                Assert.Equal(new[] { "EM_Code", "EM_ID" }, Column(StandIn.Field<DataGridView>(form, "dg_index_hr"), "index_keys").OrderBy(k => k));
                // Field names are compared in the order the query returns them, with no sorting.
                Assert.Equal(new[] { "EM_Code", "EM_Name", "EM_HireDate" }, Column(StandIn.Field<DataGridView>(form, "dg_table_hr"), "sys_field_name_"));
                Assert.Equal("表|视图: HM_Employees", StandIn.Field<TextBox>(form, "textBox2").Text);
            }
        }

        [Fact]
        public void 点击模板显示字段()
        {
            using (FrmMain form = standIn.Open())
            {
                TreeView temp = StandIn.Field<TreeView>(form, "TV_Temp");
                // Clicks the second template node, the sales issue bill. Its fields come from both
                // the bill header table and the entry table.
                StandIn.Click(temp, temp.Nodes[0].Nodes[1]);

                DataGridView fields = StandIn.Field<DataGridView>(form, "dg_table_temp");
                Assert.Equal(new[] { "FBillNo", "FQty" }, Column(fields, "字段名"));
                Assert.Equal(new[] { "编号", "实发数量" }, Column(fields, "字段描述"));
                Assert.Equal(new[] { "ICStockBill", "ICStockBillEntry" }, Column(fields, "表名"));
                // Table ids are compared as strings because Column converts every value with
                // ToString.
                Assert.Equal(new[] { "2001", "2002" }, Column(fields, "表ID"));
                Assert.Equal("表|视图: ICStockBill", StandIn.Field<TextBox>(form, "textBox3").Text);
            }
        }

        [Fact]
        public void 字段内容说明列出字段的单据关联()
        {
            using (FrmMain form = standIn.Open())
            {
                Button search = StandIn.Field<Button>(form, "btn_fileddesc");
                StandIn.Field<TextBox>(form, "txtFiledName").Text = "FItemID";
                StandIn.Field<TextBox>(form, "txtTableName").Text = "ICStockBillEntry";
                StandIn.Raise(search, "OnClick", EventArgs.Empty);
                DataGridView relations = StandIn.Field<DataGridView>(form, "DG_Filed");
                // Each bill type that uses ICStockBillEntry.FItemID gives one row, and both link
                // the field to t_ICItem.
                Assert.Equal(new[] { "t_ICItem", "t_ICItem" }, Column(relations, "关联表"));
                Assert.Equal(new[] { "外购入库", "销售出库" }, Column(relations, "FName"));

                // 表名与单据类型名相符时，先按单据类型读出的主表不影响结果
                StandIn.Field<TextBox>(form, "txtTableName").Text = "外购入库";
                StandIn.Raise(search, "OnClick", EventArgs.Empty);
                // With a bill type name as the table name, no field relation is found and the grid
                // is left with no rows.
                Assert.Empty(Column(relations, "关联表"));
            }
        }
    }
}
