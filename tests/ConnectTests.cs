using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace R2000Demo.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectsAndDisconnectsOverTheNetwork()
        {
            using (var rig = new Rig())
            {
                Assert.Equal("断开", Ui.Run(() => Ui.Field<Button>(rig.Main, "bt_Connect").Text));
                Assert.Equal(1, new RFIDReader().SetBuzzerRing());
                Ui.Run(() => Ui.Click(rig.Main, "bt_Connect"));
                Assert.Equal("连接", Ui.Run(() => Ui.Field<Button>(rig.Main, "bt_Connect").Text));
                Assert.Equal(0, new RFIDReader().SetBuzzerRing());
            }
        }

        [Fact]
        public void RefusedConnectShowsTheFailureAndStaysUnconnected()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Ui.Run(() =>
            {
                var main = new Form1();
                main.Show();
                Ui.Field<RadioButton>(main, "rB_Net").Checked = true;
                Ui.Field<TextBox>(main, "tB_NetPort").Text = port.ToString();
                var boxes = Ui.Boxes(() => Ui.Click(main, "bt_Connect"));
                Assert.Single(boxes);
                Assert.StartsWith("连接失败: ", boxes[0]);
                Assert.Equal("连接", Ui.Field<Button>(main, "bt_Connect").Text);
                main.Close();
            });
        }
    }
}
