// Stand-in for the Sadad.PcPos.Core terminal library: only what src/Actions.cs calls.
namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType
    {
        Lan
    }

    public class PosResult
    {
        public int PcPosStatusCode;
    }

    public class PcPosBusiness
    {
        public string SerialNo;
        public string Ip;
        public int Port;
        public PcPosConnectionType ConnectionType;
        public string Amount;

        public void ClearAmount()
        {
            Amount = "";
        }

        public void ClearBillInfo() { }
        public void ClearCardInfo() { }
        public void ClearMultiAccountsData() { }
        public void ClearMultiSaleId() { }
        public void ClearOrderId() { }
        public void ClearSaleId() { }

        public PosResult SyncSaleTransaction()
        {
            return new PosResult { PcPosStatusCode = int.Parse(Terminal.Send(Ip, Port, 0, Amount)) };
        }
    }
}
