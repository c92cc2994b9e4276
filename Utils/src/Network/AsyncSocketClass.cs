using System;

namespace Utils.Network
{
    // Error상황을 알리기 위한 Delegate(이벤트) 정의
    public delegate void AsyncSocketErrorEventHandler(object sender, AsyncSocketErrorEventArgs e);
    // 연결시도가 될 때마다 알리기 위한 Delegate(이벤트) 정의
    public delegate void AsyncSocketConnectEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    // 연결 Close시에 알리기 위한 Delegate(이벤트) 정의
    public delegate void AsyncSocketCloseEventHandler(object sender, AsyncSocketConnectionEventArgs e);
    // 송신이 끝났을 때 호출되는 이벤트
    public delegate void AsyncSocketSendEventHandler(object sender, AsyncSocketSendEventArgs e);
    // 데이터가 도착하면 호출되는 이벤트
    public delegate void AsyncSocketReceiveEventHandler(object sender, AsyncSocketReceiveEventArgs e);
    // Socket.EndAccept메소드로 호출, 연결이 되었을 때 호출
    public delegate void AsyncSocketAcceptEventHandler(object sender, AsyncSocketAcceptEventArgs e);

    /// <summary>
    /// 소켓 통신 코드 별 동작 정의.
    /// </summary>
    public enum CodeData : int
    {
        /// <summary>
        /// Socket이 끊김. "0000", 클라이언트 ID
        /// </summary>
        SocketClose = 0,

        /// <summary>
        /// 일반 유저 -> 관리자 권한 요청. "0001", 회사코드, 이름, 전화, 이메일
        /// </summary>
        CreateNewCompany,

        /// <summary>
        /// 백업 요청 "0002", 회사 코드, path...
        /// </summary>
        MysqlDump,

        /// <summary>
        /// 로그인 요청. "0003", 회사 코드, ID, password...
        /// </summary>
        Login,
    };

    /// <summary>
    /// 비동기 소켓 base: the id of the client and the events it raises.
    /// </summary>
    public class AsyncSocketClass
    {
        protected int id = 0;

        public event AsyncSocketErrorEventHandler OnError;
        public event AsyncSocketConnectEventHandler OnConnect;
        public event AsyncSocketCloseEventHandler OnClose;
        public event AsyncSocketSendEventHandler OnSend;
        public event AsyncSocketReceiveEventHandler OnReceive;

        public int ID
        {
            get { return id; }
        }

        protected virtual void ErrorOccured(AsyncSocketErrorEventArgs e)
        {
            AsyncSocketErrorEventHandler handler = OnError;
            if (handler != null) handler(this, e);
        }

        protected virtual void Connected(AsyncSocketConnectionEventArgs e)
        {
            AsyncSocketConnectEventHandler handler = OnConnect;
            if (handler != null) handler(this, e);
        }

        protected virtual void Closed(AsyncSocketConnectionEventArgs e)
        {
            AsyncSocketCloseEventHandler handler = OnClose;
            if (handler != null) handler(this, e);
        }

        protected virtual void Sent(AsyncSocketSendEventArgs e)
        {
            AsyncSocketSendEventHandler handler = OnSend;
            if (handler != null) handler(this, e);
        }

        protected virtual void Received(AsyncSocketReceiveEventArgs e)
        {
            AsyncSocketReceiveEventHandler handler = OnReceive;
            if (handler != null) handler(this, e);
        }
    }
}
