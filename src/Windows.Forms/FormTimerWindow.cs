/*
 * Main window of a tray-resident program that lists records in a grid, checks a license record at
 * startup and, once a second, asks the controller whether a record is due and shows a modal view
 * form if so. The constructor builds the controls, loads the notice page and runs the license
 * analysis. That analysis either calls SetDefaultAppearanceDetail (skin, one-second timer, grid
 * load) directly or goes through the register and expiry dialogs first. It then starts an
 * asynchronous page download whose title supplies a date written back to the license record. Data
 * work goes through the ControlClass singleton, which leaves its results and success flags on the
 * ModelClass singleton: the form resets a flag before a call and reads it afterwards. Closing the
 * window hides it to the tray unless exit was confirmed from the tray menu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using System.Threading;



namespace WindowsForm
{
    /// <summary>
    /// 메인 폼 클래스
    /// </summary>
    public class FormTimerWindow : Form
    {
        /// <summary>
        /// Purchase and effective date strings copied from the first register row. They stay ""
        /// when no row exists, which sends the download handler down its last-date-only branch.
        /// </summary>
        String CurrentRegistrationPurchaseDateString = "";
        String CurrentRegistrationEffectiveDateString = "";
        
        /// <summary>
        /// 프로그램 종료 여부
        /// </summary>
        int IsApplicationExitMode;

        /// <summary>
        /// 현재 시스템 스킨 번호
        /// </summary>
        int CurrentSystemSkinIndex;

        /// <summary>
        /// 등록 여부
        /// </summary>
        int RegistrationMode;

        /// <summary>
        /// 등록 가능 일수
        /// </summary>
        int AvailableDownloadDayNumber;

        /// <summary>
        /// 등록 방법
        /// </summary>
        int CurrentRegistrationMethodNumber;

        /// <summary>
        /// 등록되었는지 체크하는 변수
        /// </summary>
        bool IsAlreadyRegister_Download_Or_Normal;

        /// <summary>
        /// 등록 체크 실패하고 다운로드를 수행하지 않은
        /// </summary>
        bool IsNotRegistDownloadDetail;

        /// <summary>
        /// 상태바 및 알림 타이머
        /// </summary>
        System.Timers.Timer timer;

        /// <summary>
        /// 생성자
        /// </summary>
        public FormTimerWindow(string[] args)
        {
            // Must run first: everything after it uses controls that InitializeComponent creates,
            // and the license check below may already start the timer and bind the grid.
            InitializeComponent();

            this.NoticeWebBrowser.Navigate(new Uri("http://notice.example/"));

            // Either finishes setup through SetDefaultAppearanceDetail, or shows the register or
            // expiry prompts; answering No to an expiry prompt ends the process here.
            AnalyzeLicenseTimerDetail();

            // The flag is set only on the path that also calls Environment.Exit, so normally the
            // date download always starts.
            if (!IsNotRegistDownloadDetail)
            {
                GetDownloadDateDetail();
            }

            // With "Start" as the first argument the window starts hidden and only the tray icon
            // remains visible.
            if (args.Length > 0)
            {
                if (args[0] == "Start")
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.Visible = false;
                    // Application.Run shows the main form itself, so a second hide is hooked to
                    // Shown to undo that.
                    this.Shown += delegate { this.Visible = false; }; // Application.Run 이 폼을 다시 표시하므로 표시된 후 숨김
                }
            }
        }

        /// <summary>
        /// 사용 중인 리소스를 모두 정리합니다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components also owns the timers added in SetTimerDetail, so they are stopped
            // together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 기본 외관 세팅 수행 함수
        /// </summary>
        void SetDefaultAppearanceDetail()
        {
            // 시스템 외관 세팅 수행
            SetCurrentSystemSkinInformationDetail();

            // 상태바 타이머 세팅 수행
            SetStatusBarTimerDetail();
        }

        /// <summary>
        /// 라이센스 검사 함수
        /// </summary>
        void AnalyzeLicenseTimerDetail()
        {
            // Reads a serial number from Command, then compares it with the registration code
            // stored in the register row.
            Command command = new Command();

            string serialNumber = command.GetSerialNumber();

            // The controller first creates the register table and then loads it; the rows land in
            // ModelClass.ResultDataTable, which is read right after.
            ControlClass.GetInstance().CreateRegisterTableDetail();
            ControlClass.GetInstance().SetRegisterTableDetail();

            DataTable resultTable = ModelClass.GetInstance().ResultDataTable;
            
            // No row at all means first run: RegistrationMode 0 and a new registration record is
            // submitted.
            if (resultTable.Rows.Count > 0)
            {
                CurrentRegistrationPurchaseDateString = resultTable.Rows[0]["DI4sIBVZM"].ToString();
                // int.Parse throws a FormatException if the stored day count or method number is
                // not numeric.
                AvailableDownloadDayNumber = int.Parse(resultTable.Rows[0]["TjT8n8SW1"].ToString());
                CurrentRegistrationEffectiveDateString = resultTable.Rows[0]["I5Wpo8nI7"].ToString();
                CurrentRegistrationMethodNumber = int.Parse(resultTable.Rows[0]["OeUa6PVZM"].ToString());

                String registrationCodeString = resultTable.Rows[0]["KH8xmfTmq"].ToString();

                // The method-specific string is inserted before the last two characters of the
                // serial. For a serial "ABCDEF" the result is "ABCD" + suffix + "EF". Any method
                // number outside 0 to 3 leaves the suffix empty, so the serial is reassembled
                // unchanged. Substring needs at least two characters and throws for a
                // one-character serial.
                if (serialNumber.Trim() != "")
                {
                    String concatenationString = "";

                    switch (CurrentRegistrationMethodNumber)
                    {
                        case 0:
                            concatenationString = "dc95365118";
                            break;
                        case 1:
                            concatenationString = "7a30d17c49";
                            break;
                        case 2:
                            concatenationString = "c95247f8f0";
                            break;
                        case 3:
                            concatenationString = "1d913d0945";
                            break;
                    }

                    serialNumber = serialNumber.Substring(0, serialNumber.Length - 2) + concatenationString + serialNumber.Substring(serialNumber.Length - 2, 2);
                }

                // A row exists, so ShowRegisterConfirmDetail takes its date-comparison branch
                // instead of submitting a new record.
                RegistrationMode = 1;
                                
                // Any of four conditions sends the check to ShowRegisterConfirmDetail. For method
                // 0, the effective date lies more than a year after the purchase date. The stored
                // code is empty. For method 0, the code differs from the adjusted serial. For
                // methods 1 and up, the effective date is before the purchase date and the code
                // differs. Only when none applies does setup go straight to the normal appearance.
                if (CurrentRegistrationMethodNumber == 0 &&
                    DateTime.Parse(CurrentRegistrationPurchaseDateString) < DateTime.Parse(CurrentRegistrationEffectiveDateString) &&
                    DateTime.Parse(CurrentRegistrationPurchaseDateString).AddYears(1) < DateTime.Parse(CurrentRegistrationEffectiveDateString))
                {
                    // 최초 접속에 대한 초기화 작업 및 라이센스 등록
                    ShowRegisterConfirmDetail();
                }
                else if (registrationCodeString == "")
                {
                    // 최초 접속에 대한 초기화 작업 및 라이센스 등록
                    ShowRegisterConfirmDetail();
                }
                else if (CurrentRegistrationMethodNumber == 0 && registrationCodeString != serialNumber)
                {
                    // 최초 접속에 대한 초기화 작업 및 라이센스 등록
                    ShowRegisterConfirmDetail();
                }
                else if (CurrentRegistrationMethodNumber >= 1 &&
                    DateTime.Parse(CurrentRegistrationEffectiveDateString) < DateTime.Parse(CurrentRegistrationPurchaseDateString) &&
                    registrationCodeString != serialNumber)
                {
                    // 최초 접속에 대한 초기화 작업 및 라이센스 등록
                    ShowRegisterConfirmDetail();
                }
                else
                {
                    // Normal path: skin, status-bar timer and grid load.
                    SetDefaultAppearanceDetail();
                }
            }
            else
            {
                // Marks first run so ShowRegisterConfirmDetail submits a new register record
                // instead of comparing dates.
                RegistrationMode = 0;
                
                // 최초 접속에 대한 초기화 작업 및 라이센스 등록
                ShowRegisterConfirmDetail();
            }
        }

        /// <summary>
        /// 라이센스 등록 함수
        /// </summary>
        void ShowRegisterConfirmDetail()
        {
            // Mode 0 submits the freshly created register record and then continues with normal
            // setup, with no dialog.
            if (RegistrationMode == 0)
            {
                ControlClass.GetInstance().SubmitRegisterTableDetail();

                SetDefaultAppearanceDetail();
            }
            else
            {
                DateTime availableDownloadDate = DateTime.Parse(CurrentRegistrationEffectiveDateString);
                // The number of days from purchase to effective date is compared with the allowed
                // day count. For example, an effective date 10 days after purchase gives days =
                // 10.
                TimeSpan timeSpanDetail = availableDownloadDate.Subtract(DateTime.Parse(CurrentRegistrationPurchaseDateString));

                // A zero or negative span (effective date on or before purchase) skips the
                // day-count check and goes straight to the second expiry prompt.
                if (timeSpanDetail.Ticks > 0)
                {
                    int days = timeSpanDetail.Days;

                    // The condition holds while days is at most AvailableDownloadDayNumber and the
                    // allowance is above 1. With an allowance of 30: days 10 stores 20 remaining,
                    // days 30 stores nothing but still passes, and days 31 falls to the expiry
                    // prompt.
                    if (AvailableDownloadDayNumber > 1 && AvailableDownloadDayNumber + 1 > days)
                    {
                        if (AvailableDownloadDayNumber != days)
                        {
                            ControlClass.GetInstance().UpdateRegisterTableDetail(AvailableDownloadDayNumber - days);
                        }

                        SetDefaultAppearanceDetail();
                    }
                    else
                    {
                        // Marks the expired path. This stops ProcessTimer from checking due
                        // records, and makes RegisterFormClosedEvent exit the program if the
                        // register form closes without a change.
                        IsAlreadyRegister_Download_Or_Normal = true;

                        DialogResult dialogResult = MessageBox.Show("프로그램 사용기간이 만료되었습니다." + "\r\n" +
                            "(업데이트 이전 다운로드파일 사용) 버전으로 사용하시겠습니까?" + "\r\n\r\n" +
                            "  - 예 : 업데이트 이전 버전으로 사용." + "\r\n\r\n" +
                            "  - 아니오 : 프로그램 종료.",
                            "시스템 관리자",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);

                        if (dialogResult == DialogResult.Yes)
                        {
                            // Yes opens the register form modally; its close handler either
                            // finishes setup or exits.
                            ShowRegisterDetail();
                        }
                        else
                        {
                            IsNotRegistDownloadDetail = true;

                            // Environment.Exit ends the process at once, so FormClosing and the
                            // tray-hide logic never run on this path.
                            ModelClass.GetInstance().IsDataChanged = true;

                            Environment.Exit(0);
                        }
                    }
                }
                else
                {
                    // Same prompt and outcome as the download-file branch, used when the effective
                    // date is not after the purchase date.
                    IsAlreadyRegister_Download_Or_Normal = true;
                    
                    DialogResult dialogResult = MessageBox.Show("프로그램 사용기간이 만료되었습니다." + "\r\n" +
                        "(업데이트 이전 일반파일 사용) 버전으로 사용하시겠습니까?" + "\r\n\r\n" +
                        "  - 예 : 업데이트 이전 버전으로 사용." + "\r\n\r\n" +
                        "  - 아니오 : 프로그램 종료.",
                        "시스템 관리자",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (dialogResult == DialogResult.Yes)
                    {
                        ShowRegisterDetail();
                    }
                    else
                    {
                        IsNotRegistDownloadDetail = true;

                        ModelClass.GetInstance().IsDataChanged = true;

                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// 라이센스 정보 읽기 수행 함수
        /// </summary>
        void GetDownloadDateDetail()
        {
            // The request runs asynchronously; the constructor returns before the page arrives,
            // and webClient_DownloadDataCompleted applies the result later.
            Uri uri = new Uri("http://time.example/");

            System.Net.WebClient webClient = new System.Net.WebClient();

            // Async method call on each result return.
            webClient.DownloadDataCompleted +=
                new System.Net.DownloadDataCompletedEventHandler(webClient_DownloadDataCompleted); // webClient 함수에 이벤트 추가

            webClient.DownloadDataAsync(uri);
        }

        /// <summary>
        /// 라이센스 정보 읽기 수행 작업완료 이벤트 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void webClient_DownloadDataCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            // A failed download is ignored, so the license record simply keeps its previous dates.
            if (e.Error == null)
            {
                byte[] htmlPage = e.Result;

                // Only the first 4096 bytes at most are decoded as EUC-KR, enough to reach the
                // title near the top of the page.
                string htmlString = System.Text.Encoding.GetEncoding("euc-kr").GetString(htmlPage, 0, Math.Min(4096, htmlPage.Length));

                if (htmlString.IndexOf("<title>") != -1 || htmlString.IndexOf("<TITLE>") != -1)
                {
                    Int32 titlePosition1 = htmlString.IndexOf("<TITLE>");
                    // Positions come from the upper-case tags only; if either is missing nothing
                    // is updated.
                    Int32 titlePosition2 = htmlString.IndexOf("</TITLE>");

                    if (titlePosition1 != -1 && titlePosition2 != -1)
                    {
                        // Skips the 7-character "<TITLE>" tag plus 10 more characters, and takes
                        // the rest up to "</TITLE>", trimmed.
                        string htmlTitleString = htmlString.Substring(titlePosition1 + 17, titlePosition2 - titlePosition1 - 17).Trim();

                        // Keeps the text between the first and second single quote, then turns "("
                        // and "." into "/" and drops ")". For example, "A.B(C)" becomes "A/B/C".
                        // Without a quote, index [1] throws, and a result that is not a date makes
                        // DateTime.Parse throw.
                        htmlTitleString = htmlTitleString.Split('\'')[1].Replace("(", "/").Replace(".", "/").Replace(")", "");

                        DateTime targetDateTime = DateTime.Parse(htmlTitleString);

                        if (CurrentRegistrationPurchaseDateString.Trim() != "")
                        {
                            // The remaining allowance is the stored day count minus days elapsed
                            // since purchase. For example, 365 allowed and the fetched date 100
                            // days after purchase stores 265, together with the fetched date
                            // formatted as yyyy/MM/dd.
                            TimeSpan timeSpanDetail = targetDateTime.Subtract(DateTime.Parse(CurrentRegistrationPurchaseDateString));
                            Int32 days = timeSpanDetail.Days;

                            ControlClass.GetInstance().UpdateRegisterTableDetail(targetDateTime.ToString("yyyy/MM/dd"), AvailableDownloadDayNumber - days);
                        }
                        else
                        {
                            // With no purchase date loaded, only the last-date field is updated.
                            ControlClass.GetInstance().UpdateRegisterLastDateTimeDetail(targetDateTime.ToString("yyyy/MM/dd"));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 선택된 시스템 스킨 정보 설정 함수
        /// </summary>
        void SetCurrentSystemSkinInformationDetail()
        {
            // 선택된 시스템 스킨 정보 얻기 수행
            ControlClass.GetInstance().SetSelectSystemSkinDetail();

            // The field is set before the call so that the index passed in equals the current one,
            // and ChangeCurrentSystemSkinInformationDetail takes its apply-without-redefine
            // branch.
            this.CurrentSystemSkinIndex = ModelClass.GetInstance().SystemSkinIndex;
                                    
            ChangeCurrentSystemSkinInformationDetail(this.CurrentSystemSkinIndex);
        }

        /// <summary>
        /// 선택된 시스템 외관정보 변경 함수
        /// </summary>
        /// <param name="targetSystemSkinIndex"></param>
        void ChangeCurrentSystemSkinInformationDetail(int targetSystemSkinIndex)
        {
            // Writes the requested index to the model first, because the controller's skin calls
            // read it from there.
            ModelClass.GetInstance().SystemSkinIndex = targetSystemSkinIndex;
            
            ControlClass.GetInstance().SetSystemSkinDetail();

            // 선택된 시스템 스킨 정보 설정 수행
            ControlClass.GetInstance().SetCurrentSystemSkinDetail();
                        
            // The form's skin is redefined (second argument true) only when the index actually
            // changes; the field is then updated so a repeated pick of the same menu item only
            // refreshes the appearance.
            if (targetSystemSkinIndex != this.CurrentSystemSkinIndex)
            {
                // 선택된 시스템 폼 스킨 정보 설정 수행 (두번째 파라메터 = true : 폼의 스킨 재정의)
                ControlClass.GetInstance().SetCurrentFormSkinDetail(this, true);

                this.CurrentSystemSkinIndex = targetSystemSkinIndex;
            }
            else
            {
                // 선택된 시스템 폼 스킨 정보 설정 수행 (두번째 파라메터 = false : 폼의 스킨 변경없이 외관만 변경)
                ControlClass.GetInstance().SetCurrentFormSkinDetail(this);
            }
        }

        /// <summary>
        /// 상태바 타이머 설정 함수
        /// </summary>
        void SetStatusBarTimerDetail()
        {
            // Shows the long format with the weekday name until the first timer tick, about a
            // second later, replaces it with the shorter format from ProcessTimer.
            this.StatusbarStripStateLabel.Text = DateTime.Now.ToString("yyyy년 MM월 dd일 (dddd) HH:mm:ss");

            SetTimerDetail();

            // Loads the grid after the timer is armed; both happen once on every call to
            // SetDefaultAppearanceDetail, including after a successful registration.
            LoadAllDataDetail();
        }

        /// <summary>
        /// 타이머 설정 수행 함수 수행에서 시스템 메시지 처리된다.
        /// </summary>
        void SetTimerDetail()
        {
            // Prevents a second timer from running when SetDefaultAppearanceDetail is called
            // again, for example after the register form closes with a change.
            if (timer != null)
            {
                timer.Dispose(); // 기본 외관을 다시 세팅할 때 이전 타이머 정리
            }

            timer = new System.Timers.Timer();
            this.components.Add(timer); // 폼과 함께 정리
            timer.SynchronizingObject = this; // 경과 이벤트를 UI 스레드에서 차례로 처리
            timer.Interval = 1000; // 타이머 간격 설정(ms://1초에 한번)
            timer.Elapsed += new System.Timers.ElapsedEventHandler(ProcessTimer);
            timer.Enabled = true;
        }

        /// <summary>
        /// 타이머 경과 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProcessTimer(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each part is padded to two digits by hand. For example, 9:05:03 on month 7, day 4
            // gives "07", "04" and the time "09:05:03".
            String tempStringMonth = ((e.SignalTime.Month < 10) ? String.Format("0{0}", e.SignalTime.Month) : e.SignalTime.Month.ToString());
            String tempStringDay = ((e.SignalTime.Day < 10) ? String.Format("0{0}", e.SignalTime.Day) : e.SignalTime.Day.ToString());

            String dateValue = String.Format("{0}년{1}월{2}일", e.SignalTime.Year, tempStringMonth, tempStringDay);

            String tempStringHour = ((e.SignalTime.Hour < 10) ? String.Format("0{0}", e.SignalTime.Hour) : e.SignalTime.Hour.ToString());
            String tempStringMinute = ((e.SignalTime.Minute < 10) ? String.Format("0{0}", e.SignalTime.Minute) : e.SignalTime.Minute.ToString());
            String tempStringSecond = ((e.SignalTime.Second < 10) ? String.Format("0{0}", e.SignalTime.Second) : e.SignalTime.Second.ToString());

            String timeValue = String.Format("{0}:{1}:{2}", tempStringHour, tempStringMinute, tempStringSecond);

            if (IsAlreadyRegister_Download_Or_Normal == false)
            {
                // 폼에 대한 초기화 작업 및 데이터 설정 
                ModelClass.GetInstance().IsHaveAttention = false;
                // DayOfWeek counts Sunday as 0, so adding 1 sends 1 for Sunday through 7 for
                // Saturday. IsHaveAttention is cleared just before the call so only a true set by
                // this call opens the view form.
                ControlClass.GetInstance().LoadCurrentAttentionDetail(dateValue, timeValue, ((int)e.SignalTime.DayOfWeek + 1).ToString());

                if (ModelClass.GetInstance().IsHaveAttention)
                {
                    // 폼 생성
                    FormTimerWindowView formTimerWindowView = new FormTimerWindowView();

                    // Brings the main window forward before the modal view opens over it.
                    this.Activate();

                    // ShowDialog blocks this handler until the view closes, so the status label
                    // below is updated only afterwards.
                    formTimerWindowView.ShowDialog();
                }
            }

            // Runs on every tick, including on the expired path where the record check is skipped.
            this.StatusbarStripStateLabel.Text = dateValue + "   " + timeValue;
        }

        /// <summary>
        /// FormClosed : 컨트롤이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DetailFormClosedEvent(object sender, FormClosedEventArgs e)
        {
            // Reloads only when the closed form set the model's IsDataChanged flag; the flag is
            // cleared before such forms are opened.
            if (ModelClass.GetInstance().IsDataChanged == true)
            {
                // 전체 레코드에 대한 데이터 전부 읽기 함수
                LoadAllDataDetail();
            }
        }

        /// <summary>
        /// DataSet에 현재 시스템에 설정된 모든 데이터를 읽어옵니다. 
        /// </summary>
        void LoadAllDataDetail()
        {
            // The controller fills ModelClass.ResultTable; the grid columns pick their fields
            // through their DataPropertyName, and the hidden IndexColumn carries the record id.
            ControlClass.GetInstance().LoadAllAttentionDetail();
            DataViewGridViewList.DataSource = ModelClass.GetInstance().ResultTable;
        }

        /// <summary>
        /// DataGridView에 선택된 ROW 상세정보 보기 수행 함수
        /// </summary>
        void DataGridView_InfoButtonClick(object sender, DataGridViewCellEventArgs e)
        {
            // Wired to CellDoubleClick; RowIndex -1 is the column header row, which has no record.
            if (e.RowIndex != -1)
            {
                DataGridViewRow row = DataViewGridViewList.Rows[e.RowIndex];
                
                OpenUpdateAttentionDetail(row);
            }
        }

        void OpenUpdateAttentionDetail(DataGridViewRow row)
        {
            // The id comes from the hidden IndexColumn; an empty id opens nothing.
            String attentionIndex = row.Cells["IndexColumn"].Value.ToString();

            if (attentionIndex.Trim() != "")
            {
                // 데이터 설정 수행
                ControlClass.GetInstance().SetSelectAttentionDetail(attentionIndex);

                // 폼 생성
                FormTimerWindowDetail formTimerWindowDetail = new FormTimerWindowDetail();

                // Cleared before the dialog so FormClosedEvent reloads only if the detail form
                // reports a change.
                ModelClass.GetInstance().IsDataChanged = false;

                // FormClosed : 폼이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수 수행
                formTimerWindowDetail.FormClosed += new FormClosedEventHandler(FormClosedEvent);

                // Modal and owned by this window, so the grid cannot change while the detail form
                // is open.
                formTimerWindowDetail.ShowDialog(this);
            }
        }

        /// <summary>
        /// 폼이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormClosedEvent(object sender, FormClosedEventArgs e)
        {
            // Shared close handler for the detail and import forms: it reloads the grid only on a
            // reported change.
            if (ModelClass.GetInstance().IsDataChanged == true)
            {
                // 전체 레코드에 대한 데이터 전부 읽기 함수
                LoadAllDataDetail();
            }
        }

        /// <summary>
        /// 삽입 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InsertButtonClick(object sender, EventArgs e)
        {
            // The flag is reset and CurrentDataRow cleared so the detail form opens with no
            // current row and a reload happens only if it reports a change.
            ModelClass.GetInstance().IsDataChanged = false;

            // 데이터 테이블 설정 수행
            ModelClass.GetInstance().CurrentDataRow = null;

            // 폼 생성
            FormTimerWindowDetail formTimerWindowDetail = new FormTimerWindowDetail();

            // FormClosed : 폼이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수 수행
            formTimerWindowDetail.FormClosed += new FormClosedEventHandler(FormClosedEvent);

            formTimerWindowDetail.ShowDialog(this);
        }

        /// <summary>
        /// 정보 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InformationButtonClick(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected; CellClickEvent is what selects a
            // whole row when a cell is clicked.
            if (DataViewGridViewList.Rows.Count > 0 && DataViewGridViewList.SelectedRows.Count > 0)
            {
                DataGridViewRow row = DataViewGridViewList.SelectedRows[0];

                OpenUpdateAttentionDetail(row);
            }
        }

        /// <summary>
        /// 삭제 버튼 클릭 이벤트 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeleteButtonClick(object sender, EventArgs e)
        {
            // Two guards with separate messages: one for an empty grid, one for no selected row.
            if (DataViewGridViewList.Rows.Count == 0)
            {
                MessageBox.Show("삭제할 데이터가 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (DataViewGridViewList.SelectedRows.Count == 0)
            {
                MessageBox.Show("삭제할 데이터를 선택하세요.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataGridViewRow row = DataViewGridViewList.SelectedRows[0];
            String attentionIndex = row.Cells["IndexColumn"].Value.ToString();

            if (attentionIndex.Trim() != "")
            {
                DialogResult dialogResult = MessageBox.Show("선택하신 Data를 삭제하시겠습니까?" + "\r\n\r\n\r\n\r\n" + "예(Y) : 선택한 Data를 삭제합니다." + "\r\n\r\n" + "아니오(N) : 취소합니다.", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dialogResult == DialogResult.Yes)
                {
                    // The success flag is reset before the call so a true left over from an
                    // earlier delete cannot be mistaken for this one.
                    ModelClass.GetInstance().IsDeleteSuccess = false;
                    ControlClass.GetInstance().DeleteCurrentAttentionDetail(attentionIndex);

                    // The grid is reloaded only on success; on failure the current rows stay and
                    // an error message asks for a retry.
                    if (ModelClass.GetInstance().IsDeleteSuccess)
                    {
                        // 전체 레코드에 대한 데이터 전부 읽기 함수
                        LoadAllDataDetail();
                    }
                    else
                    {
                        MessageBox.Show("예외가 발생되었습니다. 재시도해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// 설정 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ConfigurationButtonClick(object sender, EventArgs e)
        {
            // Opens the settings form modally; nothing is reloaded when it closes.
            FormTimerWindowSetting formTimerWindowSetting = new FormTimerWindowSetting();

            formTimerWindowSetting.ShowDialog(this);
        }

        /// <summary>
        /// 시스템 메뉴에서 열기를 클릭했을 때 수행하는 이벤트 이벤트 처리 함수 수행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuNotifyIconMenuOpenWindowClick(object sender, EventArgs e)
        {
            // Tray menu "open": visibility is restored before the window state, so a window hidden
            // by FormClosingEvent or the "Start" argument reappears normal-sized.
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;

            // 폼의 활성화 요청 함수 수행
            this.Activate();
        }

        /// <summary>
        /// 메뉴 프로그램 종료 버튼 처리 이벤트 처리 함수 수행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MenuExitWindowClick(object sender, EventArgs e)
        {
            // Only a Yes here sets IsApplicationExitMode to 1, which FormClosingEvent checks to
            // let the close through.
            if (MessageBox.Show("프로그램에서 완전히 종료 하시겠습니까??", "완전종료", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Set before Application.Exit, because Exit raises FormClosing and a 0 there would
                // cancel the close.
                IsApplicationExitMode = 1;
                Application.Exit();
            }
            else
            {
                IsApplicationExitMode = 0;
            }
        }

        /// <summary>
        /// 폼이 종료되기전에 발생합니다. 폼이 닫히는 것을 중지하지 않으면 폼을 닫고 폼이 삭제됩니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void FormClosingEvent(object sender, FormClosingEventArgs e)
        {
            // While the mode is 0 (its default), closing the window cancels the close and hides it
            // to the tray instead.
            if (IsApplicationExitMode == 0)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        /// <summary>
        /// 마우스 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NotifyIconMousButtonClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window; the right button is left to the tray
            // context menu.
            if (e.Button == MouseButtons.Left)
            {
                LeftButtonClickEventDetail();
            }
        }

        /// <summary>
        /// 시스템 트레이에 삽입된 아이콘에 대한 마우스 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void NotifyIconMouseClickEvent(object sender, EventArgs e)
        {
            // Click is also raised for the tray icon; it restores the window only when it is
            // minimized.
            if (WindowState == FormWindowState.Minimized)
            {
                LeftButtonClickEventDetail();
            }
        }

        void LeftButtonClickEventDetail()
        {
            // Shared by both tray click handlers; restores visibility, normal state and focus.
            this.Visible = true;
            this.WindowState = FormWindowState.Normal;

            // 폼의 활성화 요청 함수 수행
            this.Activate();
        }

        /// <summary>
        /// 기본으로 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ExplorerControlToolMenuItemClick(object sender, EventArgs e)
        {
            // Menu items pass fixed skin indexes 0 to 7 in the order they appear in the skin
            // drop-down.
            ChangeCurrentSystemSkinInformationDetail(0);
        }

        /// <summary>
        /// Silver 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SilverSkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(1);
        }

        /// <summary>
        /// MacOS 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MacOSSkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(2);
        }

        /// <summary>
        /// ITunesBlack 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ITunesBlackSkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(3);
        }

        /// <summary>
        /// DevExpress 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevExpressDarkSide2SkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(4);
        }

        /// <summary>
        /// GlassOceans 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void GlassOceansSkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(5);
        }

        /// <summary>
        /// SpringMaroon 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SpringMaroonSkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(6);
        }

        /// <summary>
        /// DevExpress2 메뉴 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DevExpressBlack2SkinToolMenuItemClick(object sender, EventArgs e)
        {
            ChangeCurrentSystemSkinInformationDetail(7);
        }

        /// <summary>
        /// 시스템 등록 버튼 클릭 이벤트 처리 함수 수행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RegisterButtonClick(object sender, EventArgs e)
        {
            // Lets the user open the register form at any time; the close handler decides between
            // finishing setup and exiting.
            ShowRegisterDetail();
        }

        /// <summary>
        /// 라이센스 등록 함수 수행
        /// </summary>
        void ShowRegisterDetail()
        {
            // 폼 생성
            RegisterFormDetail registerFormDetail = new RegisterFormDetail();

            // Cleared before the form opens; RegisterFormClosedEvent treats true as a successful
            // registration.
            ModelClass.GetInstance().IsDataChanged = false;

            // FormClosed : 폼이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수 수행
            registerFormDetail.FormClosed += new FormClosedEventHandler(RegisterFormClosedEvent);

            // Shown without an owner, because it can open from the constructor before this window
            // is shown.
            registerFormDetail.ShowDialog();
        }

        /// <summary>
        /// 라이센스 폼이 닫히면 수행하는 이벤트 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RegisterFormClosedEvent(object sender, FormClosedEventArgs e)
        {
            // A reported change reruns the full setup: skin, a fresh timer and a grid reload.
            if (ModelClass.GetInstance().IsDataChanged == true)
            {
                SetDefaultAppearanceDetail();
            }
            else
            {
                // With no change, the program exits only if the registration was prompted by an
                // expiry dialog; otherwise the window stays as it was.
                if (IsAlreadyRegister_Download_Or_Normal)
                {
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Q&A 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void HelpButtonClick(object sender, EventArgs e)
        {
            // Opens the about form modally over this window.
            FormAboutUs formAboutUs = new FormAboutUs();
            formAboutUs.ShowDialog(this);
        }

        /// <summary>
        /// 데이터 가져오기 버튼 클릭 이벤트 처리 함수 수행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ImportButtonClick(object sender, EventArgs e)
        {
            // Cleared so the shared close handler reloads the grid only if the import form reports
            // new data.
            ModelClass.GetInstance().IsDataChanged = false;

            // 폼 생성
            FormImportExcel formImportExcel = new FormImportExcel();
            
            // FormClosed : 폼이 닫혀질 때 호출되는 이벤트 이벤트 처리 함수 수행
            formImportExcel.FormClosed += new FormClosedEventHandler(FormClosedEvent);

            formImportExcel.ShowDialog(this);
        }

        /// <summary>
        /// 버튼 클릭 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DeleteAllButtonClick(object sender, EventArgs e)
        {
            // Deletes every record without needing a selection; only an empty grid is rejected up
            // front.
            if (DataViewGridViewList.Rows.Count == 0)
            {
                MessageBox.Show("데이터가 없습니다.", "주의", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult dialogResult = MessageBox.Show("모든 Data를 삭제하시겠습니까?" + "\r\n\r\n\r\n\r\n" + "예(Y) : 선택한 Data를 삭제합니다." + "\r\n\r\n" + "아니오(N) : 취소합니다.", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // Reset before the clear call, as in DeleteButtonClick, so the result reflects
                // only this call.
                ModelClass.GetInstance().IsDeleteSuccess = false;
                ControlClass.GetInstance().ClearAttentionDetail();

                if (ModelClass.GetInstance().IsDeleteSuccess)
                {
                    // 전체 레코드에 대한 데이터 전부 읽기 함수
                    LoadAllDataDetail();
                }
                else
                {
                    MessageBox.Show("예외가 발생되었습니다. 재시도해주세요.", "경고", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 다시 로딩 버튼 처리 이벤트 처리 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReloadButtonClick(object sender, EventArgs e)
        {
            // 전체 레코드에 대한 데이터 전부 읽기 함수
            LoadAllDataDetail();
        }

        void CellClickEvent(object sender, DataGridViewCellEventArgs e)
        {
            // Selects the whole row of the clicked cell, because the Information and Delete
            // buttons read SelectedRows, which a single selected cell does not fill.
            if (e.RowIndex != -1)
            {
                DataViewGridViewList.Rows[e.RowIndex].Selected = true;
            }
        }

        void DataViewGridViewListCellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTimerWindow));
            this.DataViewGridViewList = new System.Windows.Forms.DataGridView();
            this.IndexColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SecondDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThirdDataColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusbarStripTitleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusbarStripStateLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.InsertToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.InformationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.FirstToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.DeleteAllToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ReloadToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SecondToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ImportToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.ThirdToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ConfigurationToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.SkinToolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.ExplorerControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SilverSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MacOSSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ITunesBlackSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevExpressDarkSide2SkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GlassOceansSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpringMaroonSkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DevExpressBlack2SkinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FourthToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RegisterToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.NotifyIconContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.NoticeWebBrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.DataViewGridViewList)).BeginInit();
            this.MainStatusStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.NotifyIconContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataViewGridViewList
            // 
            this.DataViewGridViewList.AllowUserToAddRows = false;
            this.DataViewGridViewList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DataViewGridViewList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DataViewGridViewList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataViewGridViewList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataViewGridViewList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataViewGridViewList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IndexColumn,
            this.FirstDataColumn,
            this.SecondDataColumn,
            this.ThirdDataColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataViewGridViewList.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataViewGridViewList.Location = new System.Drawing.Point(0, 142);
            this.DataViewGridViewList.MultiSelect = false;
            this.DataViewGridViewList.Name = "DataViewGridViewList";
            this.DataViewGridViewList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataViewGridViewList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DataViewGridViewList.RowHeadersWidth = 25;
            this.DataViewGridViewList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataViewGridViewList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DataViewGridViewList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DataViewGridViewList.RowTemplate.Height = 23;
            this.DataViewGridViewList.Size = new System.Drawing.Size(534, 398);
            this.DataViewGridViewList.TabIndex = 0;
            this.DataViewGridViewList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_InfoButtonClick);
            this.DataViewGridViewList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.CellClickEvent);
            this.DataViewGridViewList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataViewGridViewListCellContentClick);
            // 
            // IndexColumn
            // 
            this.IndexColumn.DataPropertyName = "Id";
            this.IndexColumn.HeaderText = "";
            this.IndexColumn.Name = "IndexColumn";
            this.IndexColumn.ReadOnly = true;
            this.IndexColumn.Visible = false;
            // 
            // FirstDataColumn
            // 
            this.FirstDataColumn.DataPropertyName = "关注内容";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FirstDataColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.FirstDataColumn.HeaderText = "";
            this.FirstDataColumn.Name = "FirstDataColumn";
            this.FirstDataColumn.ReadOnly = true;
            this.FirstDataColumn.Width = 260;
            // 
            // SecondDataColumn
            // 
            this.SecondDataColumn.DataPropertyName = "时间";
            this.SecondDataColumn.HeaderText = "";
            this.SecondDataColumn.Name = "SecondDataColumn";
            this.SecondDataColumn.ReadOnly = true;
            this.SecondDataColumn.Width = 160;
            // 
            // ThirdDataColumn
            // 
            this.ThirdDataColumn.DataPropertyName = "关注时间";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ThirdDataColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.ThirdDataColumn.HeaderText = "";
            this.ThirdDataColumn.Name = "ThirdDataColumn";
            this.ThirdDataColumn.ReadOnly = true;
            this.ThirdDataColumn.Width = 88;
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusbarStripTitleLabel,
            this.StatusbarStripStateLabel});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 547);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(534, 25);
            this.MainStatusStrip.TabIndex = 1;
            this.MainStatusStrip.Text = "";
            // 
            // StatusbarStripTitleLabel
            // 
            this.StatusbarStripTitleLabel.Font = new System.Drawing.Font("", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.StatusbarStripTitleLabel.Name = "StatusbarStripTitleLabel";
            this.StatusbarStripTitleLabel.Size = new System.Drawing.Size(96, 20);
            this.StatusbarStripTitleLabel.Text = "";
            // 
            // StatusbarStripStateLabel
            // 
            this.StatusbarStripStateLabel.Name = "StatusbarStripStateLabel";
            this.StatusbarStripStateLabel.Size = new System.Drawing.Size(0, 20);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InsertToolStripButton,
            this.InformationToolStripButton,
            this.DeleteToolStripButton,
            this.FirstToolStripSeparator,
            this.DeleteAllToolStripButton,
            this.ReloadToolStripButton,
            this.SecondToolStripSeparator,
            this.ImportToolStripButton,
            this.ThirdToolStripSeparator,
            this.ConfigurationToolStripButton,
            this.SkinToolStripDropDownButton,
            this.FourthToolStripSeparator,
            this.HelpToolStripButton,
            this.RegisterToolStripButton});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(534, 56);
            this.MainToolStrip.TabIndex = 2;
            this.MainToolStrip.Text = "";
            // 
            // InsertToolStripButton
            // 
            this.InsertToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.InsertToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InsertToolStripButton.Image")));
            this.InsertToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InsertToolStripButton.Name = "InsertToolStripButton";
            this.InsertToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.InsertToolStripButton.Text = "";
            this.InsertToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.InsertToolStripButton.ToolTipText = "";
            this.InsertToolStripButton.Click += new System.EventHandler(this.InsertButtonClick);
            // 
            // InformationToolStripButton
            // 
            this.InformationToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.InformationToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("InformationToolStripButton.Image")));
            this.InformationToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.InformationToolStripButton.Name = "InformationToolStripButton";
            this.InformationToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.InformationToolStripButton.Text = "";
            this.InformationToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.InformationToolStripButton.ToolTipText = "";
            this.InformationToolStripButton.Click += new System.EventHandler(this.InformationButtonClick);
            // 
            // DeleteToolStripButton
            // 
            this.DeleteToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeleteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteToolStripButton.Image")));
            this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteToolStripButton.Name = "DeleteToolStripButton";
            this.DeleteToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.DeleteToolStripButton.Text = "";
            this.DeleteToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteToolStripButton.ToolTipText = "";
            this.DeleteToolStripButton.Click += new System.EventHandler(this.DeleteButtonClick);
            // 
            // FirstToolStripSeparator
            // 
            this.FirstToolStripSeparator.Name = "FirstToolStripSeparator";
            this.FirstToolStripSeparator.Size = new System.Drawing.Size(6, 56);
            // 
            // DeleteAllToolStripButton
            // 
            this.DeleteAllToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DeleteAllToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("DeleteAllToolStripButton.Image")));
            this.DeleteAllToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteAllToolStripButton.Name = "DeleteAllToolStripButton";
            this.DeleteAllToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.DeleteAllToolStripButton.Text = "";
            this.DeleteAllToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.DeleteAllToolStripButton.ToolTipText = "";
            this.DeleteAllToolStripButton.Click += new System.EventHandler(this.DeleteAllButtonClick);
            // 
            // ReloadToolStripButton
            // 
            this.ReloadToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ReloadToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ReloadToolStripButton.Image")));
            this.ReloadToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReloadToolStripButton.Name = "ReloadToolStripButton";
            this.ReloadToolStripButton.Size = new System.Drawing.Size(36, 53);
            this.ReloadToolStripButton.Text = "";
            this.ReloadToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ReloadToolStripButton.ToolTipText = "";
            this.ReloadToolStripButton.Click += new System.EventHandler(this.ReloadButtonClick);
            // 
            // SecondToolStripSeparator
            // 
            this.SecondToolStripSeparator.Name = "SecondToolStripSeparator";
            this.SecondToolStripSeparator.Size = new System.Drawing.Size(6, 56);
            // 
            // ImportToolStripButton
            // 
            this.ImportToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ImportToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ImportToolStripButton.Image")));
            this.ImportToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ImportToolStripButton.Name = "ImportToolStripButton";
            this.ImportToolStripButton.Size = new System.Drawing.Size(60, 53);
            this.ImportToolStripButton.Text = "";
            this.ImportToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ImportToolStripButton.ToolTipText = "";
            this.ImportToolStripButton.Click += new System.EventHandler(this.ImportButtonClick);
            // 
            // ThirdToolStripSeparator
            // 
            this.ThirdToolStripSeparator.Name = "ThirdToolStripSeparator";
            this.ThirdToolStripSeparator.Size = new System.Drawing.Size(6, 56);
            // 
            // ConfigurationToolStripButton
            // 
            this.ConfigurationToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ConfigurationToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ConfigurationToolStripButton.Image")));
            this.ConfigurationToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ConfigurationToolStripButton.Name = "ConfigurationToolStripButton";
            this.ConfigurationToolStripButton.Size = new System.Drawing.Size(60, 53);
            this.ConfigurationToolStripButton.Text = "";
            this.ConfigurationToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ConfigurationToolStripButton.Click += new System.EventHandler(this.ConfigurationButtonClick);
            // 
            // SkinToolStripDropDownButton
            // 
            this.SkinToolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExplorerControlToolStripMenuItem,
            this.SilverSkinToolStripMenuItem,
            this.MacOSSkinToolStripMenuItem,
            this.ITunesBlackSkinToolStripMenuItem,
            this.DevExpressDarkSide2SkinToolStripMenuItem,
            this.GlassOceansSkinToolStripMenuItem,
            this.SpringMaroonSkinToolStripMenuItem,
            this.DevExpressBlack2SkinToolStripMenuItem});
            this.SkinToolStripDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("SkinToolStripDropDownButton.Image")));
            this.SkinToolStripDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SkinToolStripDropDownButton.Name = "SkinToolStripDropDownButton";
            this.SkinToolStripDropDownButton.Size = new System.Drawing.Size(69, 53);
            this.SkinToolStripDropDownButton.Text = "";
            this.SkinToolStripDropDownButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ExplorerControlToolStripMenuItem
            // 
            this.ExplorerControlToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExplorerControlToolStripMenuItem.Image")));
            this.ExplorerControlToolStripMenuItem.Name = "ExplorerControlToolStripMenuItem";
            this.ExplorerControlToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ExplorerControlToolStripMenuItem.Text = "";
            this.ExplorerControlToolStripMenuItem.Click += new System.EventHandler(this.ExplorerControlToolMenuItemClick);
            // 
            // SilverSkinToolStripMenuItem
            // 
            this.SilverSkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SilverSkinToolStripMenuItem.Image")));
            this.SilverSkinToolStripMenuItem.Name = "SilverSkinToolStripMenuItem";
            this.SilverSkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.SilverSkinToolStripMenuItem.Text = "";
            this.SilverSkinToolStripMenuItem.Click += new System.EventHandler(this.SilverSkinToolMenuItemClick);
            // 
            // MacOSSkinToolStripMenuItem
            // 
            this.MacOSSkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("MacOSSkinToolStripMenuItem.Image")));
            this.MacOSSkinToolStripMenuItem.Name = "MacOSSkinToolStripMenuItem";
            this.MacOSSkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.MacOSSkinToolStripMenuItem.Text = "";
            this.MacOSSkinToolStripMenuItem.Click += new System.EventHandler(this.MacOSSkinToolMenuItemClick);
            // 
            // ITunesBlackSkinToolStripMenuItem
            // 
            this.ITunesBlackSkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ITunesBlackSkinToolStripMenuItem.Image")));
            this.ITunesBlackSkinToolStripMenuItem.Name = "ITunesBlackSkinToolStripMenuItem";
            this.ITunesBlackSkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ITunesBlackSkinToolStripMenuItem.Text = "";
            this.ITunesBlackSkinToolStripMenuItem.Click += new System.EventHandler(this.ITunesBlackSkinToolMenuItemClick);
            // 
            // DevExpressDarkSide2SkinToolStripMenuItem
            // 
            this.DevExpressDarkSide2SkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DevExpressDarkSide2SkinToolStripMenuItem.Image")));
            this.DevExpressDarkSide2SkinToolStripMenuItem.Name = "DevExpressDarkSide2SkinToolStripMenuItem";
            this.DevExpressDarkSide2SkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DevExpressDarkSide2SkinToolStripMenuItem.Text = "";
            this.DevExpressDarkSide2SkinToolStripMenuItem.Click += new System.EventHandler(this.DevExpressDarkSide2SkinToolMenuItemClick);
            // 
            // GlassOceansSkinToolStripMenuItem
            // 
            this.GlassOceansSkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("GlassOceansSkinToolStripMenuItem.Image")));
            this.GlassOceansSkinToolStripMenuItem.Name = "GlassOceansSkinToolStripMenuItem";
            this.GlassOceansSkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.GlassOceansSkinToolStripMenuItem.Text = "";
            this.GlassOceansSkinToolStripMenuItem.Click += new System.EventHandler(this.GlassOceansSkinToolMenuItemClick);
            // 
            // SpringMaroonSkinToolStripMenuItem
            // 
            this.SpringMaroonSkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SpringMaroonSkinToolStripMenuItem.Image")));
            this.SpringMaroonSkinToolStripMenuItem.Name = "SpringMaroonSkinToolStripMenuItem";
            this.SpringMaroonSkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.SpringMaroonSkinToolStripMenuItem.Text = "";
            this.SpringMaroonSkinToolStripMenuItem.Click += new System.EventHandler(this.SpringMaroonSkinToolMenuItemClick);
            // 
            // DevExpressBlack2SkinToolStripMenuItem
            // 
            this.DevExpressBlack2SkinToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("DevExpressBlack2SkinToolStripMenuItem.Image")));
            this.DevExpressBlack2SkinToolStripMenuItem.Name = "DevExpressBlack2SkinToolStripMenuItem";
            this.DevExpressBlack2SkinToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DevExpressBlack2SkinToolStripMenuItem.Text = "";
            this.DevExpressBlack2SkinToolStripMenuItem.Click += new System.EventHandler(this.DevExpressBlack2SkinToolMenuItemClick);
            // 
            // FourthToolStripSeparator
            // 
            this.FourthToolStripSeparator.Name = "FourthToolStripSeparator";
            this.FourthToolStripSeparator.Size = new System.Drawing.Size(6, 56);
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HelpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("HelpToolStripButton.Image")));
            this.HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Size = new System.Drawing.Size(60, 53);
            this.HelpToolStripButton.Text = "";
            this.HelpToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HelpToolStripButton.ToolTipText = "";
            this.HelpToolStripButton.Click += new System.EventHandler(this.HelpButtonClick);
            // 
            // RegisterToolStripButton
            // 
            this.RegisterToolStripButton.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RegisterToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("RegisterToolStripButton.Image")));
            this.RegisterToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RegisterToolStripButton.Name = "RegisterToolStripButton";
            this.RegisterToolStripButton.Size = new System.Drawing.Size(60, 53);
            this.RegisterToolStripButton.Text = "";
            this.RegisterToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RegisterToolStripButton.ToolTipText = "";
            this.RegisterToolStripButton.Click += new System.EventHandler(this.RegisterButtonClick);
            // 
            // NotifyIconContextMenuStrip
            // 
            this.NotifyIconContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenWindowToolStripMenuItem,
            this.ExitWindowToolStripMenuItem});
            this.NotifyIconContextMenuStrip.Name = "NotifyIconContextMenuStrip";
            this.NotifyIconContextMenuStrip.Size = new System.Drawing.Size(101, 48);
            // 
            // OpenWindowToolStripMenuItem
            // 
            this.OpenWindowToolStripMenuItem.Name = "OpenWindowToolStripMenuItem";
            this.OpenWindowToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.OpenWindowToolStripMenuItem.Text = "";
            this.OpenWindowToolStripMenuItem.Click += new System.EventHandler(this.MenuNotifyIconMenuOpenWindowClick);
            // 
            // ExitWindowToolStripMenuItem
            // 
            this.ExitWindowToolStripMenuItem.Name = "ExitWindowToolStripMenuItem";
            this.ExitWindowToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ExitWindowToolStripMenuItem.Text = "";
            this.ExitWindowToolStripMenuItem.Click += new System.EventHandler(this.MenuExitWindowClick);
            // 
            // MainNotifyIcon
            // 
            this.MainNotifyIcon.ContextMenuStrip = this.NotifyIconContextMenuStrip;
            this.MainNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("MainNotifyIcon.Icon")));
            this.MainNotifyIcon.Text = "";
            this.MainNotifyIcon.Visible = true;
            this.MainNotifyIcon.Click += new System.EventHandler(this.NotifyIconMouseClickEvent);
            this.MainNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIconMousButtonClick);
            // 
            // NoticeWebBrowser
            // 
            this.NoticeWebBrowser.AllowWebBrowserDrop = false;
            this.NoticeWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.NoticeWebBrowser.Location = new System.Drawing.Point(3, 56);
            this.NoticeWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.NoticeWebBrowser.Name = "NoticeWebBrowser";
            this.NoticeWebBrowser.ScrollBarsEnabled = false;
            this.NoticeWebBrowser.Size = new System.Drawing.Size(528, 82);
            this.NoticeWebBrowser.TabIndex = 3;
            this.NoticeWebBrowser.TabStop = false;
            this.NoticeWebBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // FormTimerWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 572);
            this.Controls.Add(this.NoticeWebBrowser);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.DataViewGridViewList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimerWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingEvent);
            ((System.ComponentModel.ISupportInitialize)(this.DataViewGridViewList)).EndInit();
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.NotifyIconContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Container for designer components and the status-bar timers, all released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Grid bound to ModelClass.ResultTable by LoadAllDataDetail; it allows a single selection
        /// and does not let users add rows.
        /// </summary>
        private System.Windows.Forms.DataGridView DataViewGridViewList;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusbarStripTitleLabel;
        /// <summary>
        /// Receives the current date and time each second from ProcessTimer.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel StatusbarStripStateLabel;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton InsertToolStripButton;
        private System.Windows.Forms.ToolStripButton InformationToolStripButton;
        private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
        private System.Windows.Forms.ToolStripButton ConfigurationToolStripButton;
        private System.Windows.Forms.ContextMenuStrip NotifyIconContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem OpenWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitWindowToolStripMenuItem;
        /// <summary>
        /// Tray icon kept visible so a hidden window can still be reopened or the program exited.
        /// </summary>
        private System.Windows.Forms.NotifyIcon MainNotifyIcon;
        private System.Windows.Forms.ToolStripDropDownButton SkinToolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem ExplorerControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SilverSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MacOSSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ITunesBlackSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DevExpressDarkSide2SkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GlassOceansSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpringMaroonSkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DevExpressBlack2SkinToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton HelpToolStripButton;
        private System.Windows.Forms.ToolStripSeparator FirstToolStripSeparator;
        private System.Windows.Forms.ToolStripButton ImportToolStripButton;
        private System.Windows.Forms.ToolStripSeparator ThirdToolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator FourthToolStripSeparator;
        private System.Windows.Forms.ToolStripButton RegisterToolStripButton;
        private System.Windows.Forms.ToolStripButton DeleteAllToolStripButton;
        private System.Windows.Forms.ToolStripButton ReloadToolStripButton;
        private System.Windows.Forms.ToolStripSeparator SecondToolStripSeparator;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn SecondDataColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThirdDataColumn;
        /// <summary>
        /// Shows the notice page loaded in the constructor; its context menu, shortcuts and drops
        /// are turned off.
        /// </summary>
        private System.Windows.Forms.WebBrowser NoticeWebBrowser;
    }
}
