using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace brasaZo
{
	/// <summary>
	/// 웹소켓 서버
	/// Every request path is a websocket-sharp service. A client sends a cls_websocket_Request as
	/// JSON and gets one JSON reply per message: a cls_websocket_Response_Van on /CreditProcess, a
	/// cls_websocket_Response on every other path.
	/// </summary>
	public class cls_websocket_Handler
	{
		public enum ServerState { Initialized, Started, Stopped, Error }

		#region 상수 정의
		/// <summary>
		/// 요청 경로 : cls_util_Shell 의 메서드 이름, Signpad, CreditProcess
		/// </summary>
		private static readonly string[] PATHS = {
			"File_Create", "File_Write", "File_Read", "File_Read2", "File_Info", "File_Exists", "File_Copy", "File_Move", "File_Delete",
			"Directory_Create", "Directory_Exists", "Directory_Delete", "Directory_File_List", "Directory_File_List2", "Directory_Subdirectory_List",
			"Process_Run", "Printer_List", "Printer_Set_Default", "Printer_PaperSource_List", "Printer_All_PaperSource_List",
			"Signpad", "CreditProcess" };
		#endregion

		#region 변수 선언
		private readonly ui_wf_Main _main;
		private WebSocketServer _server;
		#endregion

		public string Host { get; set; }
		public int Port { get; set; }
		public bool IsSecure { get; set; }
		public string CertFilePath { get; set; }
		public string CertPassword { get; set; }
		public string LastError { get; private set; }

		#region 이벤트 정의
		public event Action<ServerState> ServerStateChanged;
		public event Action<int> SessionCountChanged;
		public event Action<string, string, string, string> ClientConnected;
		public event Action<string, string, string, string> ClientDisconnected;
		public event Action<string, string, string, string> ReceiveMessage;
		public event Action<string, string, string, string> SendMessage;
		public event Action<string, string, string> ServerError;
		#endregion

		/// <summary>
		/// 생성자
		/// </summary>
		/// <param name="main">서명패드와 VAN 컨트롤을 가진 폼</param>
		public cls_websocket_Handler(ui_wf_Main main)
		{
			_main = main;
		}

		#region 서버 제어
		/// <summary>
		/// 서버 초기화 : Host, Port, IsSecure 로 서버를 만들고 요청 경로를 등록한다.
		/// </summary>
		public bool InitServer()
		{
			try
			{
				// 실행 중인 서버는 중지한 뒤 새로 만든다.
				StopServer();

				_server = new WebSocketServer(String.Format("{0}://{1}:{2}", IsSecure ? "wss" : "ws", Host, Port));
				if (IsSecure)
				{
					// 인증서 경로는 실행 파일 폴더 기준
					_server.SslConfiguration.ServerCertificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, CertFilePath), CertPassword);
					// websocket-sharp 의 기본값 TLS 1.0 은 최신 클라이언트가 거부한다.
					_server.SslConfiguration.EnabledSslProtocols = SslProtocols.Tls12;
				}

				foreach (string path in PATHS)
				{
					_server.AddWebSocketService<cls_websocket_Service>("/" + path, service => { service.Handler = this; service.RequestPath = path; });
				}

				ChangeState(ServerState.Initialized);
				return true;
			}
			catch (Exception ex)
			{
				_server = null;
				return Fail("InitServer", ex);
			}
		}

		/// <summary>
		/// 서버 시작
		/// </summary>
		public bool StartServer()
		{
			try
			{
				_server.Start();
				ChangeState(ServerState.Started);
				return true;
			}
			catch (Exception ex)
			{
				return Fail("StartServer", ex);
			}
		}

		/// <summary>
		/// 서버 중지
		/// </summary>
		public void StopServer()
		{
			try
			{
				if (_server != null && _server.IsListening)
				{
					_server.Stop();
					ChangeState(ServerState.Stopped);
				}
			}
			catch (Exception ex)
			{
				Fail("StopServer", ex);
			}
		}

		private void ChangeState(ServerState state)
		{
			LogManager.LogInfo(String.Format("cls_websocket_Handler : {0}://{1}:{2} {3}", IsSecure ? "wss" : "ws", Host, Port, state));
			ServerStateChanged?.Invoke(state);
		}

		private bool Fail(string method, Exception ex)
		{
			LastError = ex.Message;
			LogManager.LogError("cls_websocket_Handler." + method + " : " + ex.Message);
			ServerError?.Invoke(string.Empty, string.Empty, ex.Message);
			ChangeState(ServerState.Error);
			return false;
		}
		#endregion

		#region 세션 이벤트
		private void SessionOpened(string path, string sessionId)
		{
			LogManager.LogInfo(String.Format("cls_websocket_Handler : /{0} {1} 연결", path, sessionId));
			ClientConnected?.Invoke(path, sessionId, "OPEN", string.Empty);
			SessionCountChanged?.Invoke(SessionCount());
		}

		private void SessionClosed(string path, string sessionId)
		{
			LogManager.LogInfo(String.Format("cls_websocket_Handler : /{0} {1} 종료", path, sessionId));
			ClientDisconnected?.Invoke(path, sessionId, "CLOSE", string.Empty);
			SessionCountChanged?.Invoke(SessionCount());
		}

		private int SessionCount()
		{
			return _server.WebSocketServices.Hosts.Sum(host => host.Sessions.Count);
		}

		private void SessionError(string path, string sessionId, string errMessage)
		{
			LogManager.LogError(String.Format("cls_websocket_Handler : /{0} {1} {2}", path, sessionId, errMessage));
			ServerError?.Invoke(path, sessionId, errMessage);
		}
		#endregion

		#region 요청 처리
		/// <summary>
		/// 요청 메시지 하나를 처리하고 응답 JSON 을 돌려준다.
		/// </summary>
		private string Process(string path, string sessionId, string message)
		{
			cls_websocket_Request req = null;
			object res;

			try
			{
				req = JsonConvert.DeserializeObject<cls_websocket_Request>(message);
				string reqText = req.ToString();
				LogManager.LogInfo(String.Format("cls_websocket_Handler : /{0} {1} {2}", path, sessionId, reqText));
				ReceiveMessage?.Invoke(path, sessionId, "RECV", reqText);

				res = (path == "CreditProcess") ? (object)CreditProcess(req) : Run(path, req);
			}
			catch (Exception ex)
			{
				// 요청이 아닌 메시지(JSON 오류) 또는 호출 중 예외.
				// 폼의 Invoke 를 거친 예외는 Windows 처럼 원래 예외의 메시지로 알린다.
				string errMessage = ex.GetBaseException().Message;
				SessionError(path, sessionId, errMessage);
				res = (path == "CreditProcess")
					? (object)new cls_websocket_Response_Van { ver = req?.ver, req_id = req?.req_id, result = "N", result_msg = errMessage }
					: new cls_websocket_Response { ver = req?.ver, req_id = req?.req_id, result = "N", result_msg = errMessage };
			}

			string resText = res.ToString();
			LogManager.LogInfo(String.Format("cls_websocket_Handler : /{0} {1} {2}", path, sessionId, resText));
			SendMessage?.Invoke(path, sessionId, "SEND", resText);
			return JsonConvert.SerializeObject(res);
		}

		private cls_websocket_Response Run(string path, cls_websocket_Request req)
		{
			cls_websocket_Response res = new cls_websocket_Response { ver = req.ver, req_id = req.req_id };
			bool r = false;
			string r_msg = string.Empty;
			bool exists = false;

			switch (path)
			{
				case "File_Create": (r, r_msg) = cls_util_Shell.File_Create(req.path, req.contents, req.overwrite, req.text_encoding); break;
				case "File_Write": (r, r_msg) = cls_util_Shell.File_Write(req.path, req.contents_type, req.contents, req.text_encoding, req.auto_create); break;
				case "File_Read": (r, r_msg, res.contents) = cls_util_Shell.File_Read(req.path, req.contents_type, req.text_encoding); break;
				case "File_Read2": (r, r_msg, res.contents, res.fileSize, res.filePath) = cls_util_Shell.File_Read2(req.path, req.contents_type, req.text_encoding); break;
				case "File_Info": (r, r_msg, res.fileSize, res.fileCreationTime, res.fileLastWriteTime) = cls_util_Shell.File_Info(req.path); break;
				case "File_Exists": (r, r_msg, exists) = cls_util_Shell.File_Exists(req.path); res.exists = exists ? "Y" : "N"; break;
				case "File_Copy": (r, r_msg) = cls_util_Shell.File_Copy(req.source_file_path, req.dest_file_path, req.overwrite); break;
				case "File_Move": (r, r_msg) = cls_util_Shell.File_Move(req.source_file_path, req.dest_file_path, req.overwrite); break;
				case "File_Delete": (r, r_msg) = cls_util_Shell.File_Delete(req.path); break;
				case "Directory_Create": (r, r_msg) = cls_util_Shell.Directory_Create(req.path); break;
				case "Directory_Exists": (r, r_msg, exists) = cls_util_Shell.Directory_Exists(req.path); res.exists = exists ? "Y" : "N"; break;
				case "Directory_Delete": (r, r_msg) = cls_util_Shell.Directory_Delete(req.path, req.del_subdirs); break;
				case "Directory_File_List": (r, r_msg, res.list) = cls_util_Shell.Directory_File_List(req.path); break;
				case "Directory_File_List2": (r, r_msg, res.list2) = cls_util_Shell.Directory_File_List2(req.path); break;
				case "Directory_Subdirectory_List": (r, r_msg, res.list) = cls_util_Shell.Directory_Subdirectory_List(req.path); break;
				case "Process_Run": (r, r_msg) = cls_util_Shell.Process_Run(req.process_path, req.process_param); break;
				case "Printer_List": (r, r_msg, res.list) = cls_util_Shell.Printer_List(); break;
				case "Printer_Set_Default": (r, r_msg) = cls_util_Shell.Printer_Set_Default(req.printer_name); break;
				case "Printer_PaperSource_List": (r, r_msg, res.list) = cls_util_Shell.Printer_PaperSource_List(req.printer_name); break;
				case "Printer_All_PaperSource_List": (r, r_msg, res.all_paper_source_list) = cls_util_Shell.Printer_All_PaperSource_List(); break;
				case "Signpad": (r, r_msg) = Signpad(req, res); break;
			}

			res.result = r ? "Y" : "N";
			res.result_msg = r_msg;
			return res;
		}

		/// <summary>
		/// 서명패드 : connect, start, confirm, close
		/// </summary>
		private (bool, string) Signpad(cls_websocket_Request req, cls_websocket_Response res)
		{
			res.signpad_command = req.signpad_command;

			switch ((req.signpad_command ?? string.Empty).ToLower())
			{
				case "connect":
					res.signpad_return = _main.Signpad_Connect(req.signpad_type).ToString();
					break;
				case "start":
					res.signpad_return = _main.Signpad_Start(req.signpad_type, req.path, req.sign_num).ToString();
					break;
				case "confirm":
					res.signpad_return = _main.Signpad_Confirm(req.signpad_type).ToString();
					// 서명 이미지 파일(확장자 무관) 존재여부
					res.signpad_sign_exists = Directory.GetFiles(req.path, req.sign_num + ".*").Length > 0 ? "Y" : "N";
					break;
				case "close":
					_main.Signpad_Close(req.signpad_type);
					break;
				default:
					return (false, "signpad_command이 정확하지 않습니다. : " + req.signpad_command);
			}

			return (true, string.Empty);
		}

		/// <summary>
		/// VAN 결재 : first, kicc, nice, draveza
		/// </summary>
		private cls_websocket_Response_Van CreditProcess(cls_websocket_Request req)
		{
			cls_websocket_Response_Van res = new cls_websocket_Response_Van { ver = req.ver, req_id = req.req_id, result = "Y", result_msg = string.Empty };

			switch ((req.req_cardvantype ?? string.Empty).ToLower())
			{
				case "first":
					res.returned_data = _main.CreditProcess_First(req.req_port, req.req_gubun, req.req_divide, req.req_taxtype, req.req_taxno, req.req_price, req.req_approveno, req.req_approvedt, req.req_companyno, req.req_cancelrsn);
					break;
				case "kicc":
					// Kicc 는 포트와 금액을 숫자로 받는다.
					res.returned_data = _main.CreditProcess_Kicc(int.Parse(req.req_port), req.req_gubun, req.req_divide, req.req_taxtype, req.req_taxno, int.Parse(req.req_price), req.req_approveno, req.req_approvedt, req.req_companyno, req.req_cancelrsn);
					break;
				case "nice":
					res.returned_data = _main.CreditProcess_Nice(req.req_port, req.req_gubun, req.req_divide, req.req_taxtype, req.req_taxno, req.req_price, req.req_approveno, req.req_approvedt, req.req_companyno, req.req_cancelrsn);
					break;
				case "draveza":
					res.returned_data = _main.CreditProcess_Draveza(req.req_port, req.req_gubun, req.req_divide, req.req_taxtype, req.req_taxno, req.req_price, req.req_approveno, req.req_approvedt, req.req_companyno, req.req_cancelrsn);
					break;
				default:
					res.result = "N";
					res.result_msg = "req_cardvantype이 정확하지 않습니다. : " + req.req_cardvantype;
					break;
			}

			return res;
		}
		#endregion

		/// <summary>
		/// 요청 경로 하나의 세션 : 메시지마다 응답 하나를 보낸다.
		/// </summary>
		private class cls_websocket_Service : WebSocketBehavior
		{
			public cls_websocket_Handler Handler;
			public string RequestPath;

			protected override void OnOpen()
			{
				Handler.SessionOpened(RequestPath, ID);
			}

			protected override void OnClose(CloseEventArgs e)
			{
				Handler.SessionClosed(RequestPath, ID);
			}

			protected override void OnError(WebSocketSharp.ErrorEventArgs e)
			{
				Handler.SessionError(RequestPath, ID, e.Message);
			}

			protected override void OnMessage(MessageEventArgs e)
			{
				Send(Handler.Process(RequestPath, ID, e.Data));
			}
		}
	}
}
