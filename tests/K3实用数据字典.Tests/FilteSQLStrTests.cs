/*
 * Checks that FilteSQLStr leaves plain names and Chinese text alone but removes quotes, semicolons
 * and comment markers, including markers formed by earlier removals.
 */
using Xunit;

namespace K3实用数据字典.Tests
{
    public class FilteSQLStrTests
    {
        [Fact]
        public void 去掉能跳出字符串或另起语句的字符()
        {
            Assert.Equal("t_ICItem", SqlHelper.FilteSQLStr("t_ICItem"));
            Assert.Equal("物料 表", SqlHelper.FilteSQLStr("物料 表"));
            Assert.Equal("a or 1=1 drop table t", SqlHelper.FilteSQLStr("a' or 1=1; drop table t--"));
            Assert.Equal("a x b", SqlHelper.FilteSQLStr("a/* x */b"));
            // The regex matches left to right, so "a---b" loses only the first "--" and keeps the
            // third dash.
            Assert.Equal("a-b", SqlHelper.FilteSQLStr("a---b"));
            Assert.Equal("", SqlHelper.FilteSQLStr("-;-"));
            Assert.Equal("", SqlHelper.FilteSQLStr("';--/**/"));
        }
    }
}
