using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void EachButtonOpensItsWindowInEitherLanguage()
        {
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                foreach (int language in new[] { 1, 0 })
                {
                    Ui.Field<ComboBox>(main, "cB_Language").SelectedIndex = language;
                    Ui.Click(main, "bt_OtherSet");
                    Ui.Click(main, "bt_CustomConfig");
                    Ui.Click(main, "bt_WriteTag");
                    Ui.Click(main, "bt_FM13DT160");
                    Assert.Equal(language == 0 ? "连接设置" : "Connect Setting", Ui.Open<OtherSet>().Text);
                    Assert.Equal(language == 0 ? "发卡功能" : "Write Tag", Ui.Open<WriteTag>().Text);
                    Assert.NotNull(Ui.Open<CustomConfig>());
                    Assert.NotNull(Ui.Open<FM13DT160>());
                }
                main.Close();
            });
        }
    }
}
