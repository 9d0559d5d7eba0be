using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace K3实用数据字典.Tests
{
    public class FindTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Exact message texts FrmMain shows when a search runs off the bottom or top of a tree
        /// without a match.
        /// </summary>
        const string AtEnd = "查找到尾部，未找到指定的节点！";
        const string AtTop = "查找到顶部，未找到指定的节点！";

        readonly StandIn standIn;

        public FindTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        /// <summary>
        /// 在查找框输入文字，按方向点击查找按钮；返回消息框文字，没有消息框时返回选中节点的文字
        /// </summary>
        static string Find(FrmMain form, string box, string button, string up, string text, bool upward)
        {
            StandIn.Field<TextBox>(form, box).Text = text;
            StandIn.Field<RadioButton>(form, up).Checked = upward;
            string message = StandIn.MessageOf(() => StandIn.Raise(StandIn.Field<Button>(form, button), "OnClick", EventArgs.Empty));
            // A message box means no node was chosen, so the selection is read only when no
            // message appeared. The tree to read is picked from the button name: BtnFind maps to
            // TRSystem, btn_hr to TV_HR, anything else to TV_Temp.
            return message ?? StandIn.Field<TreeView>(form, button == "BtnFind" ? "TRSystem" : button == "btn_hr" ? "TV_HR" : "TV_Temp").SelectedNode.Text;
        }

        /// <summary>
        /// Validation failures show on the ErrorProvider beside the box instead of in a message
        /// box, so they are read from there.
        /// </summary>
        static string ErrorOf(FrmMain form, string box)
        {
            return StandIn.Field<ErrorProvider>(form, "errorProvider1").GetError(StandIn.Field<TextBox>(form, box));
        }

        [Fact]
        public void K3树向下向上查找()
        {
            using (FrmMain form = standIn.Open())
            {
                Func<string, bool, string> find = (text, upward) => Find(form, "TxtFind", "BtnFind", "rbtnUp", text, upward);
                // Lower-case "icstock" matches nodes showing "ICStockBill", so matching ignores
                // case. Going down finds the bill table, then the entry table, then the end
                // message. Going up afterwards returns the entry table, then the bill table, then
                // the top message.
                Assert.Equal("出入库单据表【ICStockBill】", find("icstock", false));
                Assert.Equal("出入库单据分录表【ICStockBillEntry】", find("icstock", false));
                Assert.Equal(AtEnd, find("icstock", false));
                Assert.Equal("出入库单据分录表【ICStockBillEntry】", find("icstock", true));
                Assert.Equal("出入库单据表【ICStockBill】", find("icstock", true));
                Assert.Equal(AtTop, find("icstock", true));
                Assert.Equal(AtEnd, find("t_none", false));

                // A single space counts as empty in the K3 box and sets the error text instead of
                // searching.
                find(" ", false);
                Assert.Equal("不能为空！", ErrorOf(form, "TxtFind"));
            }
        }

        [Fact]
        public void HR树查找先过滤非法字符()
        {
            using (FrmMain form = standIn.Open())
            {
                Func<string, bool, string> find = (text, upward) => Find(form, "txtfind_hr", "btn_hr", "rbtnUp_HR", text, upward);
                // The quote is removed before searching, and the box keeps the filtered text,
                // which the next assert checks.
                Assert.Equal("员工基本信息【HM_Employees】", find("hm_'", false));
                Assert.Equal("hm_", StandIn.Field<TextBox>(form, "txtfind_hr").Text);
                Assert.Equal("员工合同【HM_EmployeeContract】", find("hm_", false));
                Assert.Equal(AtEnd, find("hm_", false));
                Assert.Equal("员工合同【HM_EmployeeContract】", find("hm_", true));
                Assert.Equal(AtTop, find("HR_none", true));

                // Input made only of filtered characters becomes empty and is rejected with the
                // combined empty-or-illegal error.
                find("';--", false);
                Assert.Equal("不能为空或者存在非法字符！", ErrorOf(form, "txtfind_hr"));
            }
        }

        [Fact]
        public void 模板树查找()
        {
            using (FrmMain form = standIn.Open())
            {
                Func<string, bool, string> find = (text, upward) => Find(form, "txt_find_temp", "btn_hr_temp", "rbtnUp_TEMP", text, upward);
                // Template nodes are matched on their bill names, so "库单" hits both bills in tree
                // order.
                Assert.Equal("外购入库单【ICStockBill】", find("库单", false));
                Assert.Equal("销售出库单【ICStockBill】", find("库单", false));
                Assert.Equal(AtEnd, find("库单", false));
                Assert.Equal("销售出库单【ICStockBill】", find("库单", true));
                Assert.Equal(AtTop, find("发票", true));

                // 同样的文字先在K3树里找到，再到模板树里找时从模板树的头或尾查起
                Find(form, "TxtFind", "BtnFind", "rbtnUp", "icstockbill", true);
                // After the K3 tree's upward search, the template tree's upward search starts from
                // its last node.
                Assert.Equal("销售出库单【ICStockBill】", find("icstockbill", true));
                Find(form, "TxtFind", "BtnFind", "rbtnUp", "icstockbill", false);
                // After the K3 tree's downward search, the template tree's downward search starts
                // from its first node.
                Assert.Equal("外购入库单【ICStockBill】", find("icstockbill", false));

                find("'", false);
                Assert.Equal("不能为空或者存在非法字符！", ErrorOf(form, "txt_find_temp"));
            }
        }

        [Fact]
        public void 字段查找K3和HR()
        {
            using (FrmMain form = standIn.Open())
            {
                TextBox box = StandIn.Field<TextBox>(form, "txtField");
                Button search = StandIn.Field<Button>(form, "BtnTableInfo");
                DataGridView grid = StandIn.Field<DataGridView>(form, "dgtable");
                // Flattens each grid row into its cell values joined by "|": table name, table
                // description, field name, field description, then table id.
                Func<string[]> rows = () => grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();

                box.Text = "物料";
                StandIn.Raise(search, "OnClick", EventArgs.Empty);
                // "物料" matches field descriptions. All three t_ICItem fields come before the
                // ICStockBillEntry field.
                Assert.Equal(new[] { "t_ICItem|物料表|FItemID|物料内码|1001", "t_ICItem|物料表|FNumber|物料代码|1001", "t_ICItem|物料表|FName|物料名称|1001", "ICStockBillEntry|出入库单据分录表|FItemID|物料|2002" }, rows());

                box.Text = "FItem";
                StandIn.Raise(search, "OnClick", EventArgs.Empty);
                // "FItem" matches field names, so FItemID is returned from each of the three
                // tables that have it.
                Assert.Equal(new[] { "t_ICItem|物料表|FItemID|物料内码|1001", "t_Department|部门表|FItemID|部门内码|1002", "ICStockBillEntry|出入库单据分录表|FItemID|物料|2002" }, rows());

                // Switching to HR makes the search use HR tables, whose ids are GUID strings
                // rather than numbers.
                StandIn.Field<RadioButton>(form, "radHR").Checked = true;
                box.Text = "date";
                StandIn.Raise(search, "OnClick", EventArgs.Empty);
                Assert.Equal(new[] { "HM_Employees|员工基本信息|EM_HireDate|入职日期|11111111-2222-4333-8444-555555555503" }, rows());

                box.Text = "';";
                // "';" filters to empty, so a prompt is shown instead of a query being run.
                Assert.Equal("请输入条件", StandIn.MessageOf(() => StandIn.Raise(search, "OnClick", EventArgs.Empty)));
            }
        }
    }
}
