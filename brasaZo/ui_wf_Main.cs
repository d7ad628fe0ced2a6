using log4net;
using Microsoft.Win32.TaskScheduler;
using Newtonsoft.Json;
using brasaZo.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace brasaZo
{
    /// <summary>
    /// Hidden tray form that owns the web-socket server and the device ActiveX controls. Those
    /// controls are created, called and disposed on this form's UI thread, so callers from other
    /// threads go through Invoke.
    /// </summary>
    public class ui_wf_Main : Form
	{
		#region 상수 정의
		private const string TASK_NAME_PREFIX = "brasaZo";
		/// <summary>
		/// Evaluates to "brasaZo_1.0". Because it contains TASK_NAME_PREFIX, DeleteOldTask also
		/// matches the current task, and the Load handler then registers it again.
		/// </summary>
		private const string TASK_NAME = TASK_NAME_PREFIX + "_1.0";
		#endregion

		#region 변수 선언
		private cls_websocket_Handler _wssHandler;
		private AxKC7WEBCONTROLLib.AxKC7WebControl _kc7000;
		private AxSIGNACTIVEXLib.AxSignActiveX _km701;
		private AxBelriTix.AxZALRAVIK_Module_OCX_SecuritySafeMode _vanFirst;
		private Axphiskicc.Axphiskicc _vanKicc;
		private AxPOSTOCATREQLib.AxPosToCatReq _vanNice;
		private AxMiviLin.AxDravezaPosOcx _vanDraveza;

		private bool _restart = false;
		#endregion

		#region 컨트롤러 정의
		private System.ComponentModel.IContainer components = null;
		private NotifyIcon _notifyIcon;
		private ContextMenuStrip _cms;
		private ToolStripMenuItem _tsmiServerStart;
		private ToolStripMenuItem _tsmiServerStop;
		private ToolStripMenuItem _tsmiServerRestart;
		private ToolStripSeparator _tss1;
		private ToolStripMenuItem _tsmiExit;

		#region 대리자 정의
		public delegate void Signpad_Close_Callback(string signpad_type);
		public delegate int Signpad_Confirm_Callback(string signpad_type);
		public delegate int Signpad_Connect_Callback(string signpad_type);
		public delegate int Signpad_Start_Callback(string signpad_type, string signImagePath, string sign_num);
		#endregion
		#endregion

		/// <summary>
		/// 생성자
		/// </summary>
		public ui_wf_Main()
		{
			// The logger is set up in Init before InitWssHandler runs, so errors while the server
			// starts can already be logged. The server is started here, before the Load handler
			// has added the hosts entry or installed the certificate.
			InitializeComponent();

			// 초기화
			Init();

			// WebSocket Server 초기화
			InitWssHandler();
		}

		/// <summary>
		/// Creates three payment controls in order. If one throws, the ones after it are not
		/// created and any already added stay on the form.
		/// </summary>
		private void InitVans()
		{
			try
			{
				// ActiveX controls must be created on the thread that owns the form's handle, so a
				// call from another thread re-enters this method on the UI thread.
				if (InvokeRequired)
				{
					Invoke(new MethodInvoker(InitVans));
				}
				else
				{
					try
					{
						this._vanFirst = new AxBelriTix.AxZALRAVIK_Module_OCX_SecuritySafeMode();
						this._vanFirst.CreateControl();
						this.Controls.Add(this._vanFirst);

						this._vanKicc = new Axphiskicc.Axphiskicc();
						this._vanKicc.CreateControl();
						this.Controls.Add(this._vanKicc);

						this._vanNice = new AxPOSTOCATREQLib.AxPosToCatReq();
						this._vanNice.CreateControl();
						this.Controls.Add(this._vanNice);
					}
					catch (Exception ex)
					{
						LogManager.LogError("ui_wf_Main.InitKC7000 : " + ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.InitVans : " + ex.Message);
			}
		}

		private void InitKC7000()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(InitKC7000));
			}
			else
			{
                // If a control already exists, it is disposed before a new one is created, so at
                // most one KC7000 instance is ever attached to the form.
                try
				{
					// KC7000 객체 초기화 확인
					if (_kc7000 != null)
					{
						// KC7000 객체 종료
						CloseKC7000();
					}

					// KC7000 객체 초기화
					_kc7000 = new AxKC7WEBCONTROLLib.AxKC7WebControl();
					// CreateControl comes before Controls.Add so the control has its handle before
					// it is parented.
					_kc7000.CreateControl();
					Controls.Add(_kc7000);
				}
				catch (Exception ex)
				{
					LogManager.LogError("ui_wf_Main.InitKC7000 : " + ex.Message);
				}
			}
			
		}

		private void InitKM701()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(InitKM701));
			}
			else
			{
				try
				{
					// KM701 객체 초기화 확인
					if (_km701 != null)
					{
						// KM701 객체 종료
						CloseKM701();
					}

					// KM701 객체 초기화
					_km701 = new AxSIGNACTIVEXLib.AxSignActiveX();
					_km701.CreateControl();
					Controls.Add(_km701);
				}
				catch (Exception ex)
				{
					LogManager.LogError("ui_wf_Main.InitKM701 : " + ex.Message);
				}
			}
			
		}

		private void CloseKC7000()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(CloseKC7000));
			}
			else
			{
				try
				{
					// KC7000 객체 초기화 확인
					if (_kc7000 != null)
					{
						// KC7000 객체 종료
						Controls.Remove(_kc7000);
						// Remove is called before Dispose so the form's Controls collection never
						// holds a disposed control. The field is nulled so the next Signpad call
						// creates a fresh instance.
						_kc7000.Dispose();
						_kc7000 = null;
					}
				}
				catch (Exception ex)
				{
					LogManager.LogError("ui_wf_Main.CloseKC7000 : " + ex.Message);
				}
			}
			
		}

		private void CloseKM701()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(CloseKM701));
			}
			else
			{
				try
				{
					// KM701 객체 초기화 확인
					if (_km701 != null)
					{
						// KM701 객체 종료
						Controls.Remove(_km701);
						_km701.Dispose();
						_km701 = null;
					}
				}
				catch (Exception ex)
				{
					LogManager.LogError("ui_wf_Main.CloseKM701 : " + ex.Message);
				}
			}
			
		}



        /// <summary>
        /// 초기화
        /// </summary>
        private void Init()
		{
			try
			{
				// 로그 폴더
				string logFolder = Path.Combine(Application.StartupPath, Settings.Default.LogFolder);
				// 로그 만료 일수
				int logExpireDays = Settings.Default.LogExpireDays;

				// 로그 매니저 초기화
				LogManager.Logger = log4net.LogManager.GetLogger("MainLogger");

				// 만료된 로그 파일들 삭제
				LogManager.ClearLogFiles(logFolder, logExpireDays);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.Init : " + ex.Message);
			}
		}

		/// <summary>
		/// 웹소켓 서버 초기화
		/// </summary>
		private void InitWssHandler()
		{
			try
			{
				_restart = false;

				// The handler keeps a reference to this form.
				_wssHandler = new cls_websocket_Handler(this);
				_wssHandler.Host = Settings.Default.DNS;
				_wssHandler.Port = Settings.Default.Port;
				_wssHandler.IsSecure = true;
				_wssHandler.CertFilePath = Settings.Default.CertFilePath;
				// Returns null if the setting is not valid Base64, so CertPassword can be null
				// here.
				_wssHandler.CertPassword = DecodeFromBase64(Settings.Default.CertFilePw);

				// Events are subscribed before InitServer and StartServer so that the state
				// changes raised during startup reach this form.
				_wssHandler.ServerStateChanged += WebSocketServerStateChanged;
				_wssHandler.SessionCountChanged += WebSocketSessionCountChanged;
				_wssHandler.ClientConnected += WebSocketClientConnected;
				_wssHandler.ClientDisconnected += WebSocketClientDisconnected;
				_wssHandler.ReceiveMessage += WebSocketReceiveMessage;
				_wssHandler.SendMessage += WebSocketSendMessage;
				_wssHandler.ServerError += WebSocketServerError;

				_wssHandler.InitServer();
				StartServer();
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.InitWssHandler : " + ex.Message);
			}
		}

		#region 웹소켓 이벤트 핸들러
		private void WebSocketServerStateChanged(cls_websocket_Handler.ServerState serverState)
		{
			try
			{
				// The same icon is set for every server state, so the tray icon does not reflect
				// the state.
				_notifyIcon.Icon = Resources.calvomex_CI_37_36;
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.WebSocketServerStateChanged : " + ex.Message);
			}
		}

		private void WebSocketSessionCountChanged(int sessionCount)
		{
			UpdateSessionCount(sessionCount.ToString());
		}

		private void UpdateSessionCount(string sessionCount)
		{

		}

		private void WebSocketClientConnected(string path, string sessionId, string logType, string content)
		{
		}

		private void WebSocketClientDisconnected(string path, string sessionId, string logType, string content)
		{
		}

		private void WebSocketReceiveMessage(string path, string sessionId, string logType, string content)
		{
		}

		private void WebSocketSendMessage(string path, string sessionId, string logType, string content)
		{
		}

		private void WebSocketServerError(string path, string sessionId, string errMessage)
		{
		}
		#endregion

		#region 웹소켓 서버 제어 기능
		/// <summary>
		/// 서버 시작
		/// </summary>
		private void StartServer()
		{
			try
			{
				// The handler may be null if InitWssHandler threw before assigning it, and the
				// tray menu can still call this method.
				if (_wssHandler != null)
				{
					_wssHandler.StartServer();
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.StartServer : " + ex.Message);
			}
		}

		/// <summary>
		/// 서버 중지
		/// </summary>
		private void StopServer()
		{
			try
			{
				if (_wssHandler != null)
				{
					_wssHandler.StopServer();
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.StopServer : " + ex.Message);
			}
		}

		/// <summary>
		/// 서버 재시작
		/// </summary>
		private void RestartServer()
		{
			try
			{
				_wssHandler.StopServer();
				_wssHandler.StartServer();
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.RestartServer : " + ex.Message);
			}
		}

		private void RestartServer(string host, int port, bool isSecure)
		{
			string errMessage = string.Empty;
			
			try
			{
				_wssHandler.Host = host;
				_wssHandler.Port = port;
				_wssHandler.IsSecure = isSecure;

				// InitServer must run again so the new host, port and secure flag take effect. On
				// failure, LastError is logged and StartServer is not attempted.
				if (!_wssHandler.InitServer())
				{
					errMessage = String.Format("웹소켓 서버를 재시작하는 도중 에러가 발생하였습니다. : {0}", _wssHandler.LastError);
					LogManager.LogError("ui_wf_Main.RestartServer : " + errMessage);
					return;
				}

				if (!_wssHandler.StartServer())
				{
					errMessage = String.Format("웹소켓 서버를 재시작하는 도중 에러가 발생하였습니다. : {0}", _wssHandler.LastError);
					LogManager.LogError("ui_wf_Main.RestartServer : " + errMessage);
					return;
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.RestartServer : " + ex.Message);
			}
		}
		#endregion

		#region 폼 이벤트 핸들러
		/// <summary>
		/// 폼로드 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ui_wf_Main_Load(object sender, EventArgs e)
		{
			try
			{
				// 설정 파일의 도메인을 DNS 서버 파일에 반영
				CheckDNS(Settings.Default.DNS);

				// 인증서 파일 비밀번호
				string certFilePassword = DecodeFromBase64(Settings.Default.CertFilePw);

				// 인증서 설치
				// Root(에), LocalMachine(컴퓨터 계정으로) 저장소에 로컬 저장된 CertFilePath 경로의 CertPassword 비밀번호를 가진 .pfx 파일 또는 .cer 인증서를 설치한다.
				if (ExistsCert(StoreName.Root, StoreLocation.LocalMachine, Settings.Default.CertSubjectName) == false)
				{
					// Installed only when no certificate in LocalMachine\Root has a matching
					// subject. Writing to this store needs elevated rights, and a failure there is
					// only logged.
					InstallCertificate(StoreName.Root, StoreLocation.LocalMachine, Settings.Default.CertFilePath, certFilePassword);
				}

				// 구버전의 작업 스케줄러 파일 삭제
				DeleteOldTask(Settings.Default.TaskFolder, TASK_NAME);

				// 현재 프로그램 정보를 윈도우즈 시작 - 로그인 이벤트에 등록
				if (ExistsTask(Settings.Default.TaskFolder, TASK_NAME) == false)
				{
					RegisterToLogonTaskScheduler();
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ui_wf_Main_Load : " + ex.Message);
			}
		}

		/// <summary>
		/// 폼쇼 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ui_wf_Main_Shown(object sender, EventArgs e)
		{
			try
			{
				// Hidden on first show so only the tray icon remains; the form starts minimized so
				// it does not flash.
				Visible = false;
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ui_wf_Main_Shown : " + ex.Message);
			}
		}

		/// <summary>
		/// 폼 클로징 이벤트 핸들러
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ui_wf_Main_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// Closing the window only hides it. The app ends only through the tray Exit item,
				// which calls Application.ExitThread.
				e.Cancel = true;
				Visible = false;
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ui_wf_Main_FormClosing : " + ex.Message);
			}
		}
        #endregion

        /// <summary>
        /// Windows 방화벽 오픈
        /// </summary>
        private void OpenFirewall(string programPath, string ruleName)
        {
			// Quotes are stripped from both values so neither can end its quoted netsh argument
			// early; null is treated as empty. The call blocks until netsh exits.
			Process process = Process.Start(new ProcessStartInfo()
			{
				FileName = "netsh",
				Arguments = string.Format("advfirewall firewall add rule name=\"{0}\" dir=in action=allow program=\"{1}\" enable=yes", (ruleName ?? string.Empty).Replace("\"", string.Empty), (programPath ?? string.Empty).Replace("\"", string.Empty)),
				WindowStyle = ProcessWindowStyle.Hidden
			});
			process.WaitForExit();
			process.Dispose();
		}

        /// <summary>
        /// DNS .etc/hosts 파일을 확인하여 도메인 정보 추가
        /// </summary>
        private void CheckDNS(string dns)
		{
            try
            {
                // Any line that contains the domain as a substring counts as a match, including
                // commented lines and longer host names that contain it.
                bool hostsCheck = false;
                string line = string.Empty;

                // .etc/hosts 파일 경로
                string hostsFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.System), "drivers/etc/hosts");
                // .etc/hosts 파일 읽기
                string hostsFileData = File.ReadAllText(hostsFilePath);

                // 읽기 쉽게 StringReader 로 바꿔주고..
                StringReader reader = new StringReader(hostsFileData);
                // 파일 마지막 줄까지 읽어들인다.
                while ((line = reader.ReadLine()) != null)
                {
                    // 일치하는 IP 가 존재하면
                    if (line.IndexOf(dns) >= 0)
                    {
                        hostsCheck = true;
                        break;
                    }
                }

                // 일치하는 IP 가 있으면 돌아가거라
                if (hostsCheck) { return; }

                // 파일에 추가해줌..
                using (StreamWriter file = File.AppendText(hostsFilePath))
                {
                    // The blank line keeps the new entry off the previous line when the file does
                    // not end in a newline.
                    file.WriteLine("");
                    // Maps the domain to loopback so the browser reaches the local wss server by a
                    // name that matches the certificate.
                    file.WriteLine(string.Format("127.0.0.1    {0}", dns));
                    file.Close();
                }
            }
            catch (Exception ex)
            {
                LogManager.LogError("ui_wf_Main.CheckDNS : " + ex.Message);
            }
        }

        /// <summary>
        /// 인증서를 검색한다.
        /// </summary>
        /// <param name="storeName">저장소 명</param>
        /// <param name="storeLocation">저장소 위치</param>
        /// <returns>인증서의 존재 유무</returns>
        private bool ExistsCert(StoreName storeName, StoreLocation storeLocation, string subjectName)
		{
			try
			{
				// 인증서 저장소 열기
				X509Store store = new X509Store(storeName, storeLocation);
				// FindBySubjectName matches substrings of the subject. With validOnly false,
				// expired or untrusted certificates also count as present.
				store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);

				// 저장소 인증서 탐색
				X509Certificate2Collection certificates = store.Certificates.Find(X509FindType.FindBySubjectName, subjectName, false);

				return (certificates.Count > 0);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ExistsCert : " + ex.Message);
			}

			// Any error while opening or searching the store is reported as "not present", which
			// makes the caller attempt an install.
			return false;
		}

		/// <summary>
		/// 인증서를 설치한다.
		/// </summary>
		/// <param name="certFile">인증서 파일경로</param>
		/// <param name="password">인증서 파일 비밀번호</param>
		private void InstallCertificate(StoreName storeName, StoreLocation storeLocation, string certFile, string password)
		{
			try
			{
				// Loads a .pfx or .cer file. A wrong or null password for a .pfx throws, and the
				// error is only logged.
				X509Certificate2 certificate = new X509Certificate2(certFile, password);
				X509Store store = new X509Store(storeName, storeLocation);
				store.Open(OpenFlags.ReadWrite);
				store.Add(certificate);
				store.Close();

				LogManager.LogInfo("ui_wf_Main.InstallCertificate : 인증서를 설치하였습니다.");

				return;
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.InstallCertificate : " + ex.Message);
			}
		}

		/// <summary>
		/// 인증서를 제거한다.
		/// </summary>
		/// <param name="subjectName">제거할 인증서의 주체 이름</param>
		private void UninstallCertificate(StoreName storeName, StoreLocation storeLocation, string subjectName)
		{
			try
			{
				bool isRemoved = false;

				// 신뢰할 수 있는 루트 인증 기관(Root)에 인증서를 제거한다.
				// storeLocation : 로컬 컴퓨터(StoreLocation.LocalMachine), 현재 계정(StoreLocation.CurrentUser)
				X509Store store = new X509Store(storeName, storeLocation);
				store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);

				X509Certificate2Collection certificates = store.Certificates.Find(X509FindType.FindBySubjectName, subjectName, false);

				if (certificates.Count > 0)
				{
					X509Chain chain = new X509Chain();
					// Only the first match is used, and every certificate in its built chain is
					// removed, not just the matched one.
					chain.Build(certificates[0]);

					X509Certificate2Collection chainCertificates = new X509Certificate2Collection();
					foreach (X509ChainElement element in chain.ChainElements)
					{
						chainCertificates.Add(element.Certificate);
					}

					store.RemoveRange(chainCertificates);

					isRemoved = true;
				}
				
				store.Close();

				if (isRemoved)
				{
					LogManager.LogInfo("ui_wf_Main.UninstallCertificate : 인증서를 제거하였습니다.");
				}
				else
				{
					LogManager.LogInfo("ui_wf_Main.UninstallCertificate : 인증서를 찾을 수 없습니다.");
				}
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.UninstallCertificate : " + ex.Message);
			}
		}

		private bool ExistsTaskFolder(string folderName)
		{
			try
			{
				// Only direct subfolders of the root task folder are searched.
				return TaskService.Instance.RootFolder.SubFolders.Exists(folderName);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ExistsFolder : " + ex.Message);
			}

			return false;
		}

		private bool ExistsTask(string taskFolderName, string taskName)
		{
			bool isExists = false;

			try
			{
				// The folder is checked first so SubFolders is only indexed by a name that exists.
				isExists = ExistsTaskFolder(taskFolderName);

				if (isExists == false) { return false; }

				return TaskService.Instance.RootFolder.SubFolders[taskFolderName].Tasks.Exists(taskName);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.ExistsTask : " + ex.Message);
				isExists = false;
			}

			return isExists;
		}

		private void DeleteOldTask(string taskFolderName, string taskName)
		{
			// Old tasks are looked for only when TASK_NAME already exists in the folder. The check
			// uses the settings folder and TASK_NAME, not the parameters.
			bool isExists = ExistsTask(Settings.Default.TaskFolder, TASK_NAME);
			if (isExists)
			{
				// 구버전 작업스케줄러 파일 검색
				// 삭제 필요 작업 리스트
				List<string> deleteTaskList = new List<string>();
				// Names are collected first and deleted afterwards so the Tasks collection is not
				// changed while it is being enumerated.
				foreach (Microsoft.Win32.TaskScheduler.Task task in TaskService.Instance.RootFolder.SubFolders[taskFolderName].Tasks)
				{
					if (task.Name.Contains(TASK_NAME_PREFIX))
					{
						deleteTaskList.Add(task.Name);
					}
				}

				// 구버전 작업 스케줄러 삭제
				foreach (string name in deleteTaskList)
				{
					TaskService.Instance.RootFolder.SubFolders[taskFolderName].DeleteTask(name);
				}
			}
		}

		/// <summary>
		/// 작업 스케줄러에 간편케어키오스크 클라이언트 실행 정보 추가(로그온)
		/// </summary>
		private void RegisterToLogonTaskScheduler()
		{
			try
			{
				string AppFullPath = Application.ExecutablePath;
				string taskFolderName = Settings.Default.TaskFolder;

				TaskDefinition td = TaskService.Instance.NewTask();
				td.RegistrationInfo.Description = Settings.Default.TaskDescription;			//설명

				// Runs with the user's highest available rights. This is what the hosts-file write
				// and the LocalMachine certificate install need at each logon.
				td.Principal.RunLevel = TaskRunLevel.Highest;                               //사용자 계정의 가능한 최고 수준 권한으로 실행
				td.Principal.LogonType = TaskLogonType.InteractiveToken;

				td.Settings.AllowDemandStart = true;                                        // 주문형 작업을 실행할 수 있습니다.  (수동으로 실행 옵션이 켜짐.)
				td.Settings.AllowHardTerminate = false;                                     // 오류 발생시 강제로 종료시키는 옵션 끔
				td.Settings.StartWhenAvailable = true;                                      // 작업을 실행할 수 있으면 최대한 빨리 실행하는 옵션 켬
				// Zero means no limit, so Task Scheduler never ends the long-running tray process.
				td.Settings.ExecutionTimeLimit = TimeSpan.Zero;								// 작업 시간 무제한.
				td.Settings.DisallowStartIfOnBatteries = false;                             // 시스템이 배터리 전원으로 실행되고 있는 경우에도 작업을 시작합니다.
				// While an instance is still running, repeat triggers are ignored. If the app has
				// exited, the next 60-second repetition starts it again.
				td.Settings.MultipleInstances = TaskInstancesPolicy.IgnoreNew;             // 병렬로 실행되면 실행 중인 경우 동작

				// 로그온 트리거
				LogonTrigger lt = td.Triggers.Add(new LogonTrigger());
				// Repeats every 60 seconds after logon, so a closed agent is back within about a
				// minute.
				lt.Repetition.Interval = TimeSpan.FromSeconds(60);                          //1분마다 반복

				td.Actions.Add(new ExecAction(AppFullPath));								// 작업수행 프로그램 전체경로 입력

				if(!TaskService.Instance.RootFolder.SubFolders.Exists(taskFolderName))
				{
					TaskService.Instance.RootFolder.CreateFolder(taskFolderName);
				}

				// Registering under an existing name replaces that task definition.
				TaskService.Instance.RootFolder.SubFolders[taskFolderName].RegisterTaskDefinition(TASK_NAME, td);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.RegisterToLogonTaskScheduler : " + ex.Message);
			}
		}
		/// <summary>
		/// 작업 스케줄러에 간편케어키오스크 클라이언트 실행 정보 추가(날짜별)
		/// </summary>
		private void RegisterToDailyTaskScheduler()
		{
			try
			{
				string AppFullPath = Application.ExecutablePath;
				string taskFolderName = Settings.Default.TaskFolder;

				TaskDefinition td = TaskService.Instance.NewTask();
				td.RegistrationInfo.Description = Settings.Default.TaskDescription;           //설명
				td.Principal.UserId = System.Environment.UserName;

				td.Principal.RunLevel = TaskRunLevel.Highest;                               //사용자 계정의 가능한 최고 수준 권한으로 실행
				td.Principal.LogonType = TaskLogonType.InteractiveToken;

				td.Settings.AllowDemandStart = true;                                        // 주문형 작업을 실행할 수 있습니다.  (수동으로 실행 옵션이 켜짐.)
				td.Settings.AllowHardTerminate = false;                                     // 오류 발생시 강제로 종료시키는 옵션 끔
				td.Settings.StartWhenAvailable = true;                                      // 작업을 실행할 수 있으면 최대한 빨리 실행하는 옵션 켬
				td.Settings.ExecutionTimeLimit = TimeSpan.Zero;								// 작업 시간 무제한.
				td.Settings.DisallowStartIfOnBatteries = false;                             // 시스템이 배터리 전원으로 실행되고 있는 경우에도 작업을 시작합니다.
				td.Settings.MultipleInstances = TaskInstancesPolicy.IgnoreNew;             // 병렬로 실행되면 실행 중인 경우 동작

				//다중 트리거
				DailyTrigger dt = td.Triggers.Add(new DailyTrigger(1));                     //날짜별로 한번씩
				// First run is one minute after registration, then it repeats every 60 seconds
				// each day; the logon trigger below also starts it.
				dt.StartBoundary = DateTime.Now.AddMinutes(1);                              //1분 후  시작
				dt.Repetition.Interval = TimeSpan.FromSeconds(60);                          //1분마다 반복
				
				td.Triggers.Add(new LogonTrigger());										// 로그온 트리거 추가

				td.Actions.Add(new ExecAction(AppFullPath));								// 작업수행 프로그램 전체경로 입력

				if (!TaskService.Instance.RootFolder.SubFolders.Exists(taskFolderName))
				{
					TaskService.Instance.RootFolder.CreateFolder(taskFolderName);
				}

				TaskService.Instance.RootFolder.SubFolders[taskFolderName].RegisterTaskDefinition(TASK_NAME, td);
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.RegisterToDailyTaskScheduler : " + ex.Message);
			}
		}

		#region Helpers
		/// <summary>
		/// Base64 문자열로 인코딩한다.
		/// </summary>
		/// <param name="source">문자열</param>
		/// <returns></returns>
		private string EncodeToBase64(string source)
		{
			string result = string.Empty;

			try
			{
				// UTF-8 then Base64, for example "ab" becomes "YWI=". A null source throws and
				// yields null.
				result = Convert.ToBase64String(Encoding.UTF8.GetBytes(source));
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.EncodeToBase64 : " + ex.Message);
				return null;
			}

			return result;
		}

		/// <summary>
		/// Base64 문자열을 디코딩한다.
		/// </summary>
		/// <param name="base64String"></param>
		/// <returns></returns>
		private string DecodeFromBase64(string base64String)
		{
			string result = string.Empty;

			try
			{
				// Returns null, not an empty string, when the input is null or not valid Base64,
				// or when decoding fails.
				result = Encoding.UTF8.GetString(Convert.FromBase64String(base64String));
			}
			catch (Exception ex)
			{
				LogManager.LogError("ui_wf_Main.DecodeFromBase64 : " + ex.Message);
				return null;
			}

			return result;
		}
        #endregion

        #region 컨트롤 이벤트 핸들러
        private void _tsmiServerStart_Click(object sender, EventArgs e)
		{
			StartServer();
		}

		private void _tsmiServerStop_Click(object sender, EventArgs e)
		{
			StopServer();
		}

		private void _tsmiServerRestart_Click(object sender, EventArgs e)
		{
			RestartServer();
		}

		private void _tsmiExit_Click(object sender, EventArgs e)
		{
			Application.ExitThread();
		}
        #endregion

        #region 간편케어키오스크 표준 인터페이스 관련
        /// <summary>
        /// Called from web-socket threads. The call is marshalled to the UI thread and the boxed
        /// int result is unboxed.
        /// </summary>
        public int Signpad_Connect(string signpad_type)
        {
            if (InvokeRequired)
            {
                return (int)Invoke(new Signpad_Connect_Callback(Signpad_Connect), new object[] { signpad_type });
            }
            else
            {
                // "c" in any case selects the KC7000 control, and any other value selects KM701. A
                // null type throws.
                if (signpad_type.ToLower() == "c")
                {
                    // 나이스 CLCD-300M
                    if (_kc7000 == null) { InitKC7000(); }
                    return _kc7000.NePLib_SetConnectDevice();
                }
                else
                {
                    // 서명판 SP 2030 Z, KSNET KM-2070
                    if (_km701 == null) { InitKM701(); }
                    return _km701.SetOpen();
                }
            }
        }
        public int Signpad_Start(string signpad_type, string signImagePath, string sign_num)
        {
            if (InvokeRequired)
            {
                return (int)Invoke(new Signpad_Start_Callback(Signpad_Start), new object[] { signpad_type, signImagePath, sign_num });
            }
            else
            {
                if (signpad_type.ToLower() == "c")
                {
                    // 나이스 CLCD-300M
                    if (_kc7000 == null) { InitKC7000(); }
                    _kc7000.NePLib_SetSignImagePath(signImagePath, sign_num);
                    // The image path and sign number are set before signing starts so the captured
                    // signature is saved there.
                    return _kc7000.NePLib_SetStartSignNoConfirmMode(1, 2, "서명을 입력하세요.");
                }
                else
                {
                    // 서명판 SP 2030 Z, KSNET KM-2070
                    if (_km701 == null) { InitKM701(); }
                    // The LCD is cleared first so the previous prompt does not stay behind the new
                    // text.
                    _km701.SetLcdClean();
                    _km701.SetLcdText(16, 2, "서명을 입력");
                    _km701.SetLcdText(32, 5, "하세요!");
                    _km701.SetSignImagePath(signImagePath, sign_num, 3);
                    return _km701.SetStartRealTimeSignAutoView(1, "감사 합니다!!");
                }
            }
        }
        public int Signpad_Confirm(string signpad_type)
        {
            if (InvokeRequired)
            {
                return (int)Invoke(new Signpad_Confirm_Callback(Signpad_Confirm), new object[] { signpad_type });
            }
            else
            {
                if (signpad_type.ToLower() == "c")
                {
                    // 나이스 CLCD-300M
                    if (_kc7000 == null) { InitKC7000(); }
                    return _kc7000.NePLib_SignatureEnd();
                }
                else
                {
                    // 서명판 SP 2030 Z, KSNET KM-2070
                    if (_km701 == null) { InitKM701(); }
                    return _km701.GetSignEnd();
                }
            }
        }
        public void Signpad_Close(string signpad_type)
        {
            if (InvokeRequired)
            {
                Invoke(new Signpad_Close_Callback(Signpad_Close), new object[] { signpad_type });
            }
            else
            {
                // If no control exists yet, one is created only so it can be cancelled,
                // disconnected and disposed again at once.
                if (signpad_type.ToLower() == "c")
                {
                    // 나이스 CLCD-300M
                    if (_kc7000 == null) { InitKC7000(); }
                    _kc7000.NePLib_SetModeCancel();
                    _kc7000.NePLib_SetDisconnectDevice();

                    // Disposed after each session so the next Signpad call starts with a new
                    // control.
                    CloseKC7000();
                }
                else
                {
                    // 서명판 SP 2030 Z, KSNET KM-2070
                    if (_km701 == null) { InitKM701(); }
                    _km701.SetClose();

                    CloseKM701();
                }
            }
        }

        
        #endregion

        #region VAN결재 관련
        private void InitVanFirst()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(InitVanFirst));
            }
            else
            {
                try
                {
                    if (_vanFirst != null)
                    {
                        // 객체 초기화 확인
                        CloseVanFirst();
                    }

                    // 객체 초기화
                    this._vanFirst = new AxBelriTix.AxZALRAVIK_Module_OCX_SecuritySafeMode();
                    this._vanFirst.CreateControl();
                    this.Controls.Add(this._vanFirst);
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.InitVanFirst : " + ex.Message);
                }
            }
        }

        private void CloseVanFirst()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(CloseVanFirst));
            }
            else
            {
                try
                {
                    // 객체 초기화 확인
                    if (_vanFirst != null)
                    {
                        // 객체 종료
                        Controls.Remove(_vanFirst);
                        _vanFirst.Dispose();
                        _vanFirst = null;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.CloseVanFirst : " + ex.Message);
                }
            }
        }

        private void InitVanKicc()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(InitVanKicc));
            }
            else
            {
                try
                {
                    if (_vanKicc != null)
                    {
                        // 객체 초기화 확인
                        CloseVanKicc();
                    }

                    // 객체 초기화
                    this._vanKicc = new Axphiskicc.Axphiskicc();
                    this._vanKicc.CreateControl();
                    this.Controls.Add(this._vanKicc);
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.InitVanKicc : " + ex.Message);
                }
            }
        }

        private void CloseVanKicc()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(CloseVanKicc));
            }
            else
            {
                try
                {
                    // 객체 초기화 확인
                    if (_vanKicc != null)
                    {
                        // 객체 종료
                        Controls.Remove(_vanKicc);
                        _vanKicc.Dispose();
                        _vanKicc = null;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.CloseVanKicc : " + ex.Message);
                }
            }
        }

        private void InitVanNice()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(InitVanNice));
            }
            else
            {
                try
                {
                    if (_vanNice != null)
                    {
                        // 객체 초기화 확인
                        CloseVanNice();
                    }

                    // 객체 초기화
                    this._vanNice = new AxPOSTOCATREQLib.AxPosToCatReq();
                    this._vanNice.CreateControl();
                    this.Controls.Add(this._vanNice);
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.InitVanNice : " + ex.Message);
                }
            }
        }

        private void CloseVanNice()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(CloseVanNice));
            }
            else
            {
                try
                {
                    // 객체 초기화 확인
                    if (_vanNice != null)
                    {
                        // 객체 종료
                        Controls.Remove(_vanNice);
                        _vanNice.Dispose();
                        _vanNice = null;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.CloseVanNice : " + ex.Message);
                }
            }
        }

        private void InitVanDraveza()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(InitVanDraveza));
            }
            else
            {
                try
                {
                    if (_vanDraveza != null)
                    {
                        // 객체 초기화 확인
                        CloseVanDraveza();
                    }

                    // 객체 초기화
                    this._vanDraveza = new AxMiviLin.AxDravezaPosOcx();
                    this._vanDraveza.CreateControl();
                    this.Controls.Add(this._vanDraveza);
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.InitVanDraveza : " + ex.Message);
                }
            }
        }

        private void CloseVanDraveza()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(CloseVanDraveza));
            }
            else
            {
                try
                {
                    // 객체 초기화 확인
                    if (_vanDraveza != null)
                    {
                        // 객체 종료
                        Controls.Remove(_vanDraveza);
                        _vanDraveza.Dispose();
                        _vanDraveza = null;
                    }
                }
                catch (Exception ex)
                {
                    LogManager.LogError("ui_wf_Main.CloseVanDraveza : " + ex.Message);
                }
            }
        }

        public string CreditProcess_First(string port, string gubun, string divide, string taxtype, string taxno, string price, string approveno, string approvedt, string companyno, string cancelrsn)
        {
            // Each payment creates a new control, makes one CreditProcess call and disposes it. If
            // CreditProcess throws, the control stays attached until the next InitVanFirst
            // disposes it.
            InitVanFirst();
            string result = _vanFirst.CreditProcess(port, gubun, divide, taxtype, taxno, price, approveno, approvedt, companyno, cancelrsn);
            CloseVanFirst();
            return result;
        }

        /// <summary>
        /// Unlike the other VANs, port and price are passed as int here.
        /// </summary>
        public string CreditProcess_Kicc(int port, string gubun, string divide, string taxtype, string taxno, int price, string approveno, string approvedt, string companyno, string cancelrsn)
        {
            InitVanKicc();
            string result = _vanKicc.CreditProcess(port, gubun, divide, taxtype, taxno, price, approveno, approvedt, companyno, cancelrsn);
            CloseVanKicc();
            return result;
        }

        public string CreditProcess_Nice(string port, string gubun, string divide, string taxtype, string taxno, string price, string approveno, string approvedt, string companyno, string cancelrsn)
        {
            InitVanNice();
            string result = _vanNice.CreditProcess(port, gubun, divide, taxtype, taxno, price, approveno, approvedt, companyno, cancelrsn);
            CloseVanNice();
            return result;
        }

        public string CreditProcess_Draveza(string port, string gubun, string divide, string taxtype, string taxno, string price, string approveno, string approvedt, string companyno, string cancelrsn)
        {
            InitVanDraveza();
            string result = _vanDraveza.CreditProcess(port, gubun, divide, taxtype, taxno, price, approveno, approvedt, companyno, cancelrsn);
            CloseVanDraveza();
            return result;
        }

        #endregion

        protected override void Dispose(bool disposing)
		{
			// components holds the tray icon and menu. The ActiveX controls in Controls are
			// disposed by the base Form.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ui_wf_Main));
            this._notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this._cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._tsmiServerStart = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiServerStop = new System.Windows.Forms.ToolStripMenuItem();
            this._tsmiServerRestart = new System.Windows.Forms.ToolStripMenuItem();
            this._tss1 = new System.Windows.Forms.ToolStripSeparator();
            this._tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this._cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // _notifyIcon
            // 
            this._notifyIcon.ContextMenuStrip = this._cms;
            this._notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("_notifyIcon.Icon")));
            this._notifyIcon.Text = "brasaZo";
            this._notifyIcon.Visible = true;
            // 
            // _cms
            // 
            this._cms.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._tsmiServerStart,
            this._tsmiServerStop,
            this._tsmiServerRestart,
            this._tss1,
            this._tsmiExit});
            this._cms.Name = "_cms";
            this._cms.Size = new System.Drawing.Size(139, 98);
            // 
            // _tsmiServerStart
            // 
            this._tsmiServerStart.Name = "_tsmiServerStart";
            this._tsmiServerStart.Size = new System.Drawing.Size(138, 22);
            this._tsmiServerStart.Text = "서버 시작";
            this._tsmiServerStart.Click += new System.EventHandler(_tsmiServerStart_Click);
            // 
            // _tsmiServerStop
            // 
            this._tsmiServerStop.Name = "_tsmiServerStop";
            this._tsmiServerStop.Size = new System.Drawing.Size(138, 22);
            this._tsmiServerStop.Text = "서버 중지";
            this._tsmiServerStop.Click += new System.EventHandler(_tsmiServerStop_Click);
            // 
            // _tsmiServerRestart
            // 
            this._tsmiServerRestart.Name = "_tsmiServerRestart";
            this._tsmiServerRestart.Size = new System.Drawing.Size(138, 22);
            this._tsmiServerRestart.Text = "서버 재시작";
            this._tsmiServerRestart.Click += new System.EventHandler(_tsmiServerRestart_Click);
            // 
            // _tss1
            // 
            this._tss1.Name = "_tss1";
            this._tss1.Size = new System.Drawing.Size(135, 6);
            // 
            // _tsmiExit
            // 
            this._tsmiExit.Name = "_tsmiExit";
            this._tsmiExit.Size = new System.Drawing.Size(138, 22);
            this._tsmiExit.Text = "종 료";
            this._tsmiExit.Click += new System.EventHandler(_tsmiExit_Click);
            // 
            // ui_wf_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(133, 33);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ui_wf_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "brasaZo";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ui_wf_Main_FormClosing);
            this.Load += new System.EventHandler(this.ui_wf_Main_Load);
            this.Shown += new System.EventHandler(this.ui_wf_Main_Shown);
            this._cms.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
