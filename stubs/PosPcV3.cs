// Stand-in for the POS_PC_v3 terminal library: only what src/Actions.cs calls.
namespace POS_PC_v3
{
    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType;
            public int POSPC_TCPCOMMU_SocketRecTimeout;
            public int POS_PORTtcp;
            public string POS_IP;
        }

        private Connection connection;

        public Transaction(Connection connection)
        {
            this.connection = connection;
        }

        public Result Debits_Goods_And_Service(string autoSettle, string requestId, string option, string amount, string payerId, string merchantMsg, string merchantAdditionalData)
        {
            return new Result { ReturnCode = short.Parse(Terminal.Send(connection.POS_IP, connection.POS_PORTtcp, connection.POSPC_TCPCOMMU_SocketRecTimeout, amount)) };
        }
    }

    public class Result
    {
        public enum return_codes
        {
            General_Failure_Reversal = -1
        }

        public short ReturnCode;
    }
}
