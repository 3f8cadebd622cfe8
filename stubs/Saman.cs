// Stand-in for the SSP1126.PcPos terminal library: only what src/Actions.cs calls.
using System;
using SSP1126.PcPos.Infrastructure;

namespace SSP1126.PcPos.Infrastructure
{
    public enum ResponseLanguage
    {
        Persian
    }

    public enum AsyncType
    {
        NoAsync
    }

    public class PosResult
    {
        public string ResponseCode;
    }
}

namespace SSP1126.PcPos.BaseClasses
{
    public class PcPosFactory : IDisposable
    {
        public const int TerminalPort = 8888;

        private string ip;
        private int receiveTimeout;

        public void SetLan(string ip)
        {
            this.ip = ip;
        }

        public void Initialization(ResponseLanguage language, int timeout, AsyncType asyncType)
        {
            receiveTimeout = timeout * 1000;
        }

        public PosResult PcStarterPurchase(string amount, string arg2, string arg3, string arg4, string arg5, string arg6, string arg7, int arg8, string arg9, long arg10)
        {
            return new PosResult { ResponseCode = Terminal.Send(ip, TerminalPort, receiveTimeout, amount) };
        }

        public void Dispose() { }
    }
}
