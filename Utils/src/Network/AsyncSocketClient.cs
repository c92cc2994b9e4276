using System;
using System.Text;
using System.Net.Sockets;
using System.Net;

namespace Utils.Network
{
    /// <summary>
    /// 소켓 서버와 통신하기 위한 비동기 클라이언트
    /// </summary>
    public class AsyncSocketClient : AsyncSocketClass
    {
        // 서버에 연결된 소켓
        private Socket conn = null;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="id">id값.</param>
        public AsyncSocketClient(int id)
        {
            // conn stays null until the connect callback succeeds, so Send before then returns
            // false.
            this.id = id;
        }

        /// <summary>
        /// For a socket that is already connected. Nothing is read until Receive is called.
        /// </summary>
        public AsyncSocketClient(int id, Socket conn)
        {
            this.id = id;
            this.conn = conn;
        }

        // 서버에 연결된 소켓 프로퍼티
        public Socket Connection
        {
            get { return conn; }
            set { conn = value; }
        }
       
        /// <summary>
        /// 서버에 비동기 연결을 시도함.
        /// </summary>
        /// <param name="hostAddress">접속하려는 host 서버 address</param>
        /// <param name="port">접속하려는 host 서버 port</param>
        /// <returns>연결이 시작되면 true, 그렇지 않으면 false</returns>
        public bool Connect(string hostAddress, int port)
        {
            // True only means the attempt started; the result arrives later through Connected or
            // ErrorOccured. The first IPv4 address from the host lookup is used, else the first address.
            try
            {
                //host 정보를 가져옴.
                IPAddress[] address = Dns.GetHostAddresses( hostAddress );

                //주어진 IP와 PORT로 EndPoint구성하기.
                IPEndPoint endPoint = new IPEndPoint(Array.Find(address, a => a.AddressFamily == AddressFamily.InterNetwork) ?? address[0], port);

                //서버에 연결할 소켓을 생성함.
                //Server에accept되어서 생성된 소켓과 다른 소켓임을 잊지 말자.
                Socket sock = new Socket( endPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp );

                // 서버에게 연결요청을 하기 위한 BeginConnect
                // BeginConnect 
                // public IAsyncResult BeginConnect (
                // EndPoint remoteEP,
                // AsyncCallback callback,
                // Object state
                // )
                // 인자값에서 callback는 연결이 완료되었을 때 호출될 함수이고, state는 callback의 인자값으로 사용될 변수       
                sock.BeginConnect( endPoint, new AsyncCallback( OnConnectCallback ), sock );
            }
            catch (System.Exception e)
            {
                // Errors before the attempt starts are logged, raised through ErrorOccured and
                // returned as false instead of thrown.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                this.ErrorOccured( err );
                return false;
            }

            return true;
        }

        // 서버에 연결 요청을 한 뒤에 호출될 함수
        private void OnConnectCallback(System.IAsyncResult ar)
        {
            // Runs on a thread-pool thread, so Windows Forms handlers of these events must marshal
            // to the UI thread. Receiving starts before Connected is raised, so Received may fire
            // before a Connected handler finishes.
            try
            {
                // state값을 BeginConnect시 전달 받았으므로, 캐스트를 통해 객체 초기화.
                Socket  socket  = (Socket)ar.AsyncState;
                // BeginConnect의 짝이 되므로, 연결을 성공적으로 완료 시키기 위해 호출.
                socket.EndConnect( ar );
                // 연결 된 소켓 저장해 둠.
                this.conn = socket;

                // 수신 시작.
                this.Receive();

                //이벤트 핸들러에서 넘겨줄 AsyncSocketConnectionEventArgs 객체를 생성해낸다.
                AsyncSocketConnectionEventArgs e = new AsyncSocketConnectionEventArgs(id);
                // 연결완료 통보
                this.Connected(e);
            }
            catch (System.Exception err)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, err.Message);

                AsyncSocketErrorEventArgs e = new AsyncSocketErrorEventArgs(id, err);
                // 에러발생 통보
                this.ErrorOccured(e);
            }
        }

        /// <summary>
        /// 비동기 데이터 수신 시작.
        /// </summary>
        public void Receive()
        {
            // Each call allocates a new 320 KB StateObject. If the socket no longer reports
            // Connected, nothing is queued and the receive loop ends without an event.
            try
            {
                StateObject so = new StateObject(this.conn);
                // BeginReceive (
                //     byte[] buffer,
                //     int offset,
                //     int size,
                //     SocketFlags socketFlags,
                //     AsyncCallback callback,
                //     Object state
                // )
                // 서버의 응답을 비동기로 받아들임
                if (so.Worker.Connected)
                    so.Worker.BeginReceive(so.Buffer, 0, so.BufferSize, SocketFlags.None, new AsyncCallback(OnReceiveCallBack), so);
            }
            catch (Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs error = new AsyncSocketErrorEventArgs(id, e);
                //에러 정보 넘김
                ErrorOccured(error);
            }
        }

        /// <summary>
        /// 비동기 데이터 수신.
        /// </summary>
        /// <param name="ar"></param>
        private void OnReceiveCallBack(System.IAsyncResult ar)
        {
            // A zero-byte read, meaning the peer shut down its side, is not reported. The next
            // read is queued only after Received returns, so a slow handler delays further reads.
            try
            {
                // 연결된 소켓을 전달받아서
                StateObject so = (StateObject)ar.AsyncState;

                // 비동기 읽기 종료
                int dataSize = so.Worker.EndReceive(ar);

                // 수신 통보할 AsyncSocketReceiveEventArgs 생성
                AsyncSocketReceiveEventArgs receive = new AsyncSocketReceiveEventArgs(id,
                                                                                        dataSize, 
                                                                                        so.Buffer);

                // 데잍 읽음.
                if (dataSize > 0)
                    Received(receive);

                // 추가 데이터 요청. (재귀)
                if (dataSize > 0)
                    this.Receive();
            }
            catch (Exception e)
            {
                // Receive is not called again here, so any failure ends the receive loop.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs error = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(error);
            }
        }

        /// <summary>
        /// 서버로 비동기 전송 시작.
        /// </summary>
        /// <param name="buffer">보낼 데이터</param>
        /// <returns>보내기 시작하면 true, 아니면 false</returns>
        public bool Send(byte[] buffer)
        {
            // Bytes are sent as given, with no code or company prefix. A null buffer or missing
            // connection is caught and returned as false.
            try
            {
                // 연결된 소켓.
                Socket sendsock = this.conn;
                
                // BeginSend (
                //  byte[] buffer,
                //  int offset,
                //  int size,
                //  SocketFlags socketFlags,      
                //  AsyncCallback callback,
                //  Object state
                // )
                // 서버로 비동기 전송 시작.
                sendsock.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(OnSendCallBack), sendsock);
            }
            catch (System.Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(err);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 서버로 비동기 전송 시작.
        /// </summary>
        /// <param name="code">패킷 코드</param>
        /// <param name="companyCD">회사 코드</param>
        /// <param name="value">보낼 데이터</param>
        /// <returns>보내기 시작하면 true, 아니면 false</returns>
        public bool Send(CodeData code, string companyCD, string value)
        {
            // The frame is the code as four digits, then companyCD, then value, encoded as UTF-8
            // with no separator or length prefix. Login with companyCD "A01" and value "abc"
            // becomes "0003A01abc".
            try
            {
                string z_code = ((int)code).ToString("0000"); // 4자리.
                byte[] buffer = Encoding.UTF8.GetBytes(z_code + companyCD + value);

                // 연결된 소켓.
                Socket sendsock = this.conn;

                //서버로 비동기 전송 시작.
                sendsock.BeginSend(buffer, 0, buffer.Length, SocketFlags.None, new AsyncCallback(OnSendCallBack), sendsock);
            }
            catch (System.Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(err);
                return false;
            }

            return true;
        }

        // 송신 완료
        private void OnSendCallBack(System.IAsyncResult ar)
        {
            // Raised once per completed send with the count EndSend returned, on a thread-pool
            // thread rather than the caller's.
            try
            {
                // 연결된 소켓을 전달받아서
                Socket sendsock = (Socket)ar.AsyncState;

                // 비동기 전송 종료.
                int bytesSent = sendsock.EndSend(ar);
                AsyncSocketSendEventArgs resend = new AsyncSocketSendEventArgs(id, bytesSent);

                // 끝나을 때 호출.
                this.Sent(resend);
            }
            catch (System.Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(err);
            }
        }

        /// <summary>
        /// Socket 종료(Dispose대신 Close 사용)
        /// </summary>
        public void Close()
        {
            // Queues the close notice, shuts down both directions, then disconnects without reuse;
            // the socket is released in OnCloseCallBack. For ID 7 the notice is "000000007". A
            // failed notice is reported by Send and does not stop the shutdown.
            try
            {
                // 연결된 Socket
                this.Send(CodeData.SocketClose, "0000", this.ID.ToString());

                Socket sendsock = this.conn;

                // 송수신 컨버전 시작.(Commit은 BeginDisconnect)
                sendsock.Shutdown(SocketShutdown.Both);

                // 연결 종료.
                //공식 - BeginDisconnect (
                //Boolean reuseSocket,
                //AsyncCallback callback,
                //Object state
                //)
                // => reuseSocket : BeginDisconnect 메서드에 대한 각각의 호출이 완료된 후 새 연결에서 Socket 객체를 다시 사용 중인 경우 true이고, 또는 Socket 객체를 닫는 경우 false입니다.
                sendsock.BeginDisconnect(false, new AsyncCallback(OnCloseCallBack), sendsock);
            }
            catch (System.Exception e)
            {
                // On this path Closed is not raised.
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(err);
            }
        }        

        // 닫기 완료
        private void OnCloseCallBack(System.IAsyncResult ar)
        {
            // Closed is raised only after EndDisconnect and Close both succeed. conn still refers
            // to the closed socket afterwards, so a later Send returns false.
            try
            {
                // 연결된 소켓을 전달받아서
                Socket closesocket = (Socket)ar.AsyncState;

                // 연결 종료 반영.
                closesocket.EndDisconnect(ar);

                // 소켓 해제.
                closesocket.Close();

                // 연결이 끝.
                AsyncSocketConnectionEventArgs close = new AsyncSocketConnectionEventArgs(id);

                // 끝나을 때 호출.
                this.Closed(close);

            }
            catch (System.Exception e)
            {
                BaseSingleton<Ne_TraceOutput>.Instance.NE_TRACE(TRACE_TYPE.ERROR, e.Message);

                AsyncSocketErrorEventArgs err = new AsyncSocketErrorEventArgs(id, e);
                // 에러발생 통보
                this.ErrorOccured(err);
            }
        }
    }
}
