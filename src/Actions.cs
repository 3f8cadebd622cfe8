/*
 * Starts a card purchase on a networked PC-POS terminal through one of three payment libraries and
 * returns that library's result as an int. Each method builds its own connection from the caller's
 * address and amount, runs one blocking purchase and returns. No state is kept between calls.
 * String parameters are marshalled as BSTR so interop clients can call these static methods.
 */
using System;
using POS_PC_v3;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Sadad.PcPos.Core;


namespace PcPos
{
    public class Actions
    {
        //نمایش متن دلخواه در پیام باکس ساده
        public static void test([MarshalAs(UnmanagedType.BStr)] string mymessage)
        {
            MessageBox.Show(mymessage);

        }

        public static int DebitsGoodsAndService([MarshalAs(UnmanagedType.BStr)]string AutoSettle, [MarshalAs(UnmanagedType.BStr)]string RequestID, [MarshalAs(UnmanagedType.BStr)]string PcID, [MarshalAs(UnmanagedType.BStr)]string PcPort, [MarshalAs(UnmanagedType.BStr)]string Amount, [MarshalAs(UnmanagedType.BStr)]string PayerID, [MarshalAs(UnmanagedType.BStr)]string MerchantMsg, [MarshalAs(UnmanagedType.BStr)]string MerchantadditionalData)
        {
            Transaction.Connection con = new Transaction.Connection();
            Result res = new Result();
            con.CommunicationType = "tcp/ip";
            // The socket receive timeout is in milliseconds, so 60000 waits up to 60 seconds for
            // the terminal to reply.
            con.POSPC_TCPCOMMU_SocketRecTimeout = 60000;
            // Convert.ToInt32 turns a null port into 0 and throws FormatException on non-numeric
            // text.
            con.POS_PORTtcp = Convert.ToInt32(PcPort);
            con.POS_IP = PcID;
            res.ReturnCode = Convert.ToInt16(Result.return_codes.General_Failure_Reversal);

            Transaction trn = new Transaction(con);

            // Null arguments become empty strings before they reach the library call, so callers
            // may omit optional fields.
            if (AutoSettle == null)
                AutoSettle = "";
            if (RequestID == null)
                RequestID = "";
            if (Amount == null)
                Amount = "";
            if (PayerID == null)
                PayerID = "";;
            if (MerchantMsg == null)
                MerchantMsg = "";
            if (MerchantadditionalData == null)
                MerchantadditionalData = "";
            // PcID and PcPort are only used for the connection; the third argument is always the
            // fixed value "1".
            res = trn.Debits_Goods_And_Service(AutoSettle, RequestID, "1", Amount, PayerID, MerchantMsg, MerchantadditionalData);
            return res.ReturnCode;
        }

        public static int  SalePosSedadBlueBird([MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.I4)] int Port, [MarshalAs(UnmanagedType.BStr)] string Amount)
        {
            PcPosBusiness model = new PcPosBusiness();
            // The sale, order, card, bill and multi-account fields are cleared so only IP, port,
            // LAN type and amount drive this sale.
            model.ClearAmount();
            model.ClearBillInfo();
            model.ClearCardInfo();
            model.ClearMultiAccountsData();
            model.ClearMultiSaleId();
            model.ClearOrderId();
            model.ClearSaleId();
            model.SerialNo = "";
            model.Ip =IP;
            model.Port =Port;
            model.ConnectionType = PcPosConnectionType.Lan;
            model.Amount = Amount;
            // Runs synchronously and blocks until the terminal returns a result.
            PosResult posres = model.SyncSaleTransaction();
           return  posres.PcPosStatusCode;
           
        }

        public static int SalePosSamanKish([MarshalAs(UnmanagedType.BStr)] string IP, [MarshalAs(UnmanagedType.BStr)] string Amount)
        {
            SSP1126.PcPos.Infrastructure.PosResult result;
            // The using block disposes the factory even when the method returns from inside it.
            using (SSP1126.PcPos.BaseClasses.PcPosFactory PCPOS = new SSP1126.PcPos.BaseClasses.PcPosFactory())
            {
                PCPOS.SetLan(IP);
                PCPOS.Initialization(SSP1126.PcPos.Infrastructure.ResponseLanguage.Persian, 120, SSP1126.PcPos.Infrastructure.AsyncType.NoAsync);
                // Only the amount is supplied; every other optional argument is passed as empty,
                // null or -1.
                result = PCPOS.PcStarterPurchase(Amount, string.Empty, "", "", null, null, null, -1, null, -1L);

                int code;
                // If ResponseCode is null or not numeric, -1 is returned.
                if (!Int32.TryParse(result.ResponseCode, out code))
                    code = -1;
                return code;
            }
        }
    }
}
