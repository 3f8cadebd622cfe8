/*
 * Checks each Actions sale call against the stub Terminal, which answers 00 (expected back as 0)
 * or 13, and checks that Actions.test opens a form. The static constructor starts one loopback
 * listener on PcPosFactory.TerminalPort, the fixed port the Saman stub dials, and every test
 * shares it.
 */
using System;
using System.Windows.Forms;
using PcPos;
using SSP1126.PcPos.BaseClasses;
using Xunit;

namespace Tests
{
    public class ActionsTests
    {
        private const string Ip = "127.0.0.1";
        private const int Port = PcPosFactory.TerminalPort;

        static ActionsTests()
        {
            Terminal.Start(Port);
        }

        [Fact]
        public void TestShowsMessageBoxUntilClosed()
        {
            bool seen = false;
            // A Windows Forms timer ticks only through the message loop, so this handler can run
            // during Actions.test only while that call is pumping messages, as a modal dialog
            // does; closing the form lets such a call return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Count > 0)
                {
                    seen = true;
                    Application.OpenForms[0].Close();
                }
            };
            timer.Start();
            Actions.test("text");
            timer.Stop();
            Assert.True(seen);
        }

        [Fact]
        public void DebitsGoodsAndService()
        {
            Assert.Equal(0, Actions.DebitsGoodsAndService("1", "2", Ip, Port.ToString(), "1000", "3", "4", "5"));
            // With a null amount the stub terminal gets no whole number above zero, so it answers
            // 13.
            Assert.Equal(13, Actions.DebitsGoodsAndService(null, null, Ip, Port.ToString(), null, null, null, null));
        }

        [Fact]
        public void DebitsGoodsAndServiceRejectsPortThatIsNotANumber()
        {
            Assert.Throws<FormatException>(() => Actions.DebitsGoodsAndService("1", "2", Ip, "port", "1000", "3", "4", "5"));
        }

        [Fact]
        public void SalePosSedadBlueBird()
        {
            Assert.Equal(0, Actions.SalePosSedadBlueBird(Ip, Port, "1000"));
            Assert.Equal(13, Actions.SalePosSedadBlueBird(Ip, Port, ""));
        }

        [Fact]
        public void SalePosSamanKish()
        {
            Assert.Equal(0, Actions.SalePosSamanKish(Ip, "1000"));
            // -5 parses as a whole number but is not above zero, so the terminal answers 13.
            Assert.Equal(13, Actions.SalePosSamanKish(Ip, "-5"));
        }
    }
}
