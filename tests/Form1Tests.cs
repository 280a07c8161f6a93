using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void EachButtonOpensItsWindow()
        {
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                Ui.Click(main, "bt_OtherSet");
                Ui.Click(main, "bt_CustomConfig");
                Ui.Click(main, "bt_WriteTag");
                Ui.Click(main, "bt_FM13DT160");
                Assert.Equal("连接设置", Ui.Open<OtherSet>().Text);
                Assert.Equal("CustomConfig", Ui.Open<CustomConfig>().Text);
                Assert.Equal("发卡功能", Ui.Open<WriteTag>().Text);
                Assert.NotNull(Ui.Open<FM13DT160>());
                main.Close();
            });
        }
    }
}
