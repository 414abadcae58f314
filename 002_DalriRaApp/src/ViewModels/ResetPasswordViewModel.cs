/*
 * Runs the reset-password screen. It checks the input, asks UserHttp to send a verification code
 * or to reset the password, and throttles both buttons with one-second countdown timers. Throttle
 * state is saved under the RESETPSW_PAGE_ATTR preference as a JSON object. That object holds a
 * failure count and a disabled-until time for each button, so a lockout outlives the page. The
 * commands start the requests, the callbacks update the counts and may start a countdown, and the
 * timer handlers tick the labels and clear counts when a countdown ends. The constructor calls
 * InitView, which resumes any unfinished countdown from the stored times.
 */
using DalriRa.App.CommonUtils;
using DalriRa.App.FormViews;
using DalriRa.App.HttpClients;
using DalriRa.App.Log;
using DalriRa.App.Models;
using DalriRa.App.Utils;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Text.RegularExpressions;
using System.Timers;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DalriRa.App.ViewModels
{
    public class ResetPasswordViewModel : BaseViewModels
    {
        #region 静态数据
        /// <summary>
        /// Length of every countdown in seconds, and the lockout added to the stored disabled-until
        /// time after too many failures.
        /// </summary>
        private const int maxSecond = 60;
        /// <summary>
        /// Failure count at which a button is locked. The callbacks compare with Equals, so the
        /// lock and the timer start only when a count reaches exactly 6, and the timer handlers
        /// reset any count of 6 or more to 0.
        /// </summary>
        private const int maxErrorTime = 6;
        #endregion

        #region  属性
        /// <summary>
        /// 重置密码实体类
        /// </summary>
        public ResetPasswordModel PasswordEntity { get; set; }

        /// <summary>
        /// 关闭窗口命令
        /// </summary>
        public SafeCommand FinishCommand { get { return new SafeCommand(FinishHandle, true); } }

        /// <summary>
        /// 提交重置密码命令
        /// </summary>
        public SafeCommand SubmitPasswordCommand { get { return new SafeCommand(SubmitResetPasswordHandle, true); } }

        /// <summary>
        /// 获取验证码命令
        /// </summary>
        public SafeCommand SendMessCodeCommand { get { return new SafeCommand(SendMessCodeCommandHandle, true); } }

        #endregion
        #region 定义实例数据
        //[1]重置密码页面发送验证码按钮计时器
        private System.Timers.Timer sendCodeBtnTimer = new System.Timers.Timer(1000);

        //[2]重置密码页面提交按钮计时器
        private System.Timers.Timer submitBtnTimer = new System.Timers.Timer(1000);

        /// <summary>
        /// 发送验证码按钮倒计时秒数
        /// </summary>>
        private int sendBtnSecond = maxSecond;

        /// <summary>
        /// 重置密码按钮倒计时秒数
        /// </summary>>
        private int submitBtnSecond = maxSecond;

        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public ResetPasswordViewModel()
        {
            //1 初始化实体类
            PasswordEntity = new ResetPasswordModel();

            // 初始化视图
            ResetPasswordEntity();
            // Runs after ResetPasswordEntity, so a resumed countdown overrides the defaults that
            // method just set.
            InitView();
        }

        /// <summary>
        /// 刷新新页面的验证码发送时间和重置密码的按钮状态
        /// </summary>
        public void InitView()
        {
            // Reads the saved throttle JSON. When it is missing or empty, a fresh record with zero
            // counts and empty times is stored, and both buttons keep the disabled state that
            // ResetPasswordEntity gave them.
            string pageAttr = SharedPreferencesProxy.GetInstance().GetFunc("RESETPSW_PAGE_ATTR");
            if (string.IsNullOrEmpty(pageAttr))
            {
                pageAttr = "{\"sendCodeClickErrNums\":0,\"sendCodeBtnDisabledTime\":\"\",\"resetPswClickErrNum\":0,\"resetPswBtnDisabledTime\":\"\"}";
                SharedPreferencesProxy.GetInstance().SetFunc(pageAttr, "RESETPSW_PAGE_ATTR");
            }
            else
            {
                //发送验证码的操作洗涤
                JObject json = JObject.Parse(pageAttr);
                // An empty time means no lockout was recorded. The matching branch below is then
                // skipped, and that button stays as ResetPasswordEntity left it.
                string sendCodeBtnDisabledTime = json["sendCodeBtnDisabledTime"].ToString();
                string resetPswBtnDisabledTime = json["resetPswBtnDisabledTime"].ToString();

                if (!string.IsNullOrEmpty(sendCodeBtnDisabledTime))
                {
                    // Times are written with ToString("G") and parsed back by Convert.ToDateTime,
                    // and both use the current culture.
                    DateTime dt = Convert.ToDateTime(sendCodeBtnDisabledTime);
                    if (dt > DateTime.Now)
                    {
                        sendCodeBtnTimer.Stop();
                        PasswordEntity.SendCodeBtnColor = Color.FromHex("#999");
                        PasswordEntity.SendCodeBtnEnabled = false;
                        // The remaining lockout is rounded to whole seconds, for example 45.4 s
                        // left gives 45, and the countdown resumes from there instead of from
                        // maxSecond.
                        sendBtnSecond = Convert.ToInt32((Convert.ToDateTime(dt) - Convert.ToDateTime(DateTime.Now)).TotalSeconds);
                        startTimer(0);
                    }
                    else
                    {
                        // The lockout has expired, so the send failure count is cleared and saved
                        // before the button is enabled.
                        json["sendCodeClickErrNums"] = 0;
                        SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                        PasswordEntity.SendCodeBtnColor = Color.FromHex("#3ABAB0");
                        PasswordEntity.SendCodeBtnEnabled = true;
                    }
                }

                //重置密码按钮操作洗涤
                if (!string.IsNullOrEmpty(resetPswBtnDisabledTime))
                {
                    // Same resume logic as the send-code button, using submitBtnSecond,
                    // resetPswClickErrNum and timer type 1.
                    DateTime dt2 = Convert.ToDateTime(resetPswBtnDisabledTime);
                    if (dt2 > DateTime.Now)
                    {
                        submitBtnTimer.Stop();
                        PasswordEntity.SubmitBtnColor = Color.FromHex("#999");
                        PasswordEntity.SubmitBtnEnabled = false;
                        submitBtnSecond = Convert.ToInt32((Convert.ToDateTime(dt2) - Convert.ToDateTime(DateTime.Now)).TotalSeconds);
                        startTimer(1);
                    }
                    else
                    {
                        json["resetPswClickErrNum"] = 0;
                        SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                        PasswordEntity.SubmitBtnColor = Color.FromHex("#3ABAB0");
                        PasswordEntity.SubmitBtnEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 重置RESETPSW实体类的数据
        /// </summary>
        public void ResetPasswordEntity()
        {
            PasswordEntity.SendCodeBtnText = "获取验证码";
            PasswordEntity.SendCodeBtnColor = Color.FromHex("#3ABAB0");
            // Both buttons start disabled here. InitView, the callbacks and the timer handlers
            // decide when they become enabled.
            PasswordEntity.SendCodeBtnEnabled = false;
            PasswordEntity.SubmitBtnText = "确定";
            PasswordEntity.SubmitBtnColor = Color.FromHex("#3ABAB0");
            PasswordEntity.SubmitBtnEnabled = false;
            PasswordEntity.LoginName = "";
            PasswordEntity.MessCode = "";
            PasswordEntity.NewPassword = "";
            PasswordEntity.EnsureNewPassword = "";
        }

        /// <summary>
        /// 验证两次输入的新密码
        /// </summary>
        private bool ValidatePassword()
        {
            // ComparePassword decides whether the new password and its confirmation match, and its
            // answer is returned as is.
            if (!UtilsForViewModels.ComparePassword(PasswordEntity.NewPassword, PasswordEntity.EnsureNewPassword))
            {
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// 提交忘记密码按钮
        /// </summary>
        private async void SubmitResetPasswordHandle(object param)
        {
            try
            {
                // Connectivity is checked first, so an offline tap only shows the alert and sends
                // nothing.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    await Application.Current.MainPage.DisplayAlert("警告", "当前没有网络不能修改密码", "取消");
                    return;
                }

                // All four fields must be non-empty before any format check runs.
                if (string.IsNullOrEmpty(PasswordEntity.LoginName) ||
                    string.IsNullOrEmpty(PasswordEntity.MessCode) ||
                    string.IsNullOrEmpty(PasswordEntity.NewPassword) ||
                    string.IsNullOrEmpty(PasswordEntity.EnsureNewPassword)
                    )
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请完成输入后继续！", false));
                    return;
                }

                // A short password gets its own message before the pattern check, even though the
                // pattern also needs at least 6 characters.
                if (PasswordEntity.NewPassword.Length < 6)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码过短，请重新输入！", false));
                    return;
                }

                if (!ValidatePassword())
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("两次输入的密码不一致！", false));
                    return;
                }

                // The pattern needs a leading letter followed by five or more letters or digits.
                // The lookahead rejects a tail made only of letters, so at least one digit must
                // follow. "a12345" passes, while "abcdef" and "1abcde" fail.
                if (!Regex.IsMatch(PasswordEntity.NewPassword, @"^[a-zA-Z](?![a-zA-Z]+$)[0-9A-Za-z]{5,}$"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("密码为数字、字母组合(字母开头)且长度不小于6个字符！", false));
                    return;
                }
                // Disabled while the request is in flight. ResetPasswordCallBack sets it back to
                // true in both of its branches.
                PasswordEntity.SubmitBtnEnabled = false;
                // The new password is sent as the output of EncryptByMD5, not as typed. The login
                // name and the code go as entered.
                UserRequestModel model = new UserRequestModel()
                {
                    Username = PasswordEntity.LoginName,
                    Password = EncryptUtilsProxy.GetInstance().EncryptByMD5(PasswordEntity.NewPassword),
                    Code = PasswordEntity.MessCode,
                };
                string status = "";
                // The reply arrives in ResetPasswordCallBack. The empty status passed here is not
                // what the callback tests; it checks its own status parameter.
                UserHttp.GetInstance().ResetPasswordHttps(model, status, ResetPasswordCallBack);
            }
            catch (Exception ex)
            {
                // Any exception during validation or request setup is logged with the method name
                // and not rethrown.
                string msg = "method:SubmitResetPasswordHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }

        }
        /// <summary>
        /// Handles the reset reply. When ex is set, status "10200" takes the completed path, and
        /// any other status is judged by the message from GetFriendlyTips. When ex is null, only a
        /// network-failure toast is shown.
        /// </summary>
        private void ResetPasswordCallBack(bool isSuccess, string status, Exception ex)
        {
            if (ex != null)
            {
                string message = UtilsForViewModels.GetFriendlyTips(ex);
                string pageAttr = SharedPreferencesProxy.GetInstance().GetFunc("RESETPSW_PAGE_ATTR");
                JObject json = JObject.Parse(pageAttr);
                int resetPswClickErrNum = (int)json["resetPswClickErrNum"];
                PasswordEntity.SubmitBtnEnabled = true;
                // This path writes the current time into both disabled-until fields. The next
                // InitView then sees both as expired, resets both counts and enables both buttons.
                if (status.Equals("10200"))
                {
                    resetPswClickErrNum = 0;
                    json["resetPswClickErrNum"] = resetPswClickErrNum;
                    json["sendCodeBtnDisabledTime"] = DateTime.Now.ToString("G");
                    json["resetPswBtnDisabledTime"] = DateTime.Now.ToString("G");
                    SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                    // Setting 1 makes the next sendCodeBtnTheout tick take its ending branch,
                    // which restores the label and enables the button.
                    if (sendBtnSecond > 1)                                               //  a）	如果在点击验证码后，1分钟内重置密码成功，将计时添加剩1秒
                    {
                        sendBtnSecond = 1;
                    }
                    // Clears the form and the button states, then binds a fresh LoginViewModels to
                    // the login page before returning to the root.
                    ResetPasswordEntity();
                    LoginPage loginPage = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
                    loginPage.Content.BindingContext = new LoginViewModels();
                    PopToRoot(loginPage);
                    
                }
                else
                {
                    //第一种情况，账号信息不存在
                    if (message.Contains("账号信息不存在"))
                    {
                        // Only the account-not-found message counts as a failure. Other errors
                        // leave resetPswClickErrNum unchanged.
                        resetPswClickErrNum++;
                        json["resetPswClickErrNum"] = resetPswClickErrNum;

                        if (resetPswClickErrNum.Equals(maxErrorTime))
                        {
                            // On the sixth failure, the lockout end is set to now plus 60 s before
                            // the JSON is saved. The submit countdown then starts from
                            // submitBtnSecond, and the button stays disabled on every tick.
                            json["resetPswBtnDisabledTime"] = DateTime.Now.AddSeconds(maxSecond).ToString("G");
                        }
                        SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");

                        if (resetPswClickErrNum.Equals(maxErrorTime))
                        {
                            startTimer(1);
                        }

                    }
                }
                // The friendly message is shown for every reply that carries ex, including the
                // completed path.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(message, false));
            }
            else
            {
                // With no exception, the reply is treated as a network failure and the submit
                // button is enabled again.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("网络连接失败，请重试！", false));
                PasswordEntity.SubmitBtnEnabled = true;
            }
        }



        /// <summary>
        /// 关闭窗口命令
        /// </summary>
        private void FinishHandle(object param)
        {
            // Pop(true) is queued on the main thread.
            Device.BeginInvokeOnMainThread(() => Pop(true));
        }

        /// <summary>
        /// 获取验证码SendMessCode回调
        /// isSuccess,status,ex
        /// </summary>
        private void SendMessCodeCallBack(bool isSuccess, string status, Exception ex)
        {
            // Mirrors ResetPasswordCallBack for the send-code button. Status "10200" clears the
            // send failure count and starts the countdown, so the button stays disabled until the
            // countdown ends.
            if (ex != null)
            {
                string message = UtilsForViewModels.GetFriendlyTips(ex);
                string pageAttr = SharedPreferencesProxy.GetInstance().GetFunc("RESETPSW_PAGE_ATTR");
                JObject json = JObject.Parse(pageAttr);
                int sendCodeClickErrNums = (int)json["sendCodeClickErrNums"];
                if (status.Equals("10200"))
                {
                    sendCodeClickErrNums = 0;
                    json["sendCodeClickErrNums"] = sendCodeClickErrNums;
                    SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                    startTimer(0);
                }
                else
                {
                    //输入账号不存在
                    if (message.Contains("账号信息不存在"))
                    {
                        sendCodeClickErrNums++;
                        json["sendCodeClickErrNums"] = sendCodeClickErrNums;
                        // At exactly six failures the button stays disabled and the countdown
                        // starts. Below that, the button is enabled again for another try.
                        if (sendCodeClickErrNums.Equals(maxErrorTime))
                        {
                            json["sendCodeBtnDisabledTime"] = DateTime.Now.AddSeconds(maxSecond).ToString("G");
                        }
                        SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                        if (sendCodeClickErrNums.Equals(maxErrorTime))
                        {
                            startTimer(0);
                        }
                        else
                        {
                            PasswordEntity.SendCodeBtnEnabled = true;
                        }
                    }
                    else
                    {
                        // Errors other than account-not-found enable the button again without
                        // touching the count.
                        PasswordEntity.SendCodeBtnEnabled = true;
                    }
                }
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(message, false));
            }
            else
            {
                // A reply without an exception is reported as a network failure.
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("网络连接失败，请重试！", false));
                //获取验证码按钮置为可用
                PasswordEntity.SendCodeBtnEnabled = true;
            }
        }

        /// <summary>
        /// 获取验证码命令
        /// </summary>
        private async void SendMessCodeCommandHandle(object param)
        {
            try
            {
                // The login name is the only field needed to request a code, and it is checked
                // before connectivity.
                if (string.IsNullOrEmpty(PasswordEntity.LoginName))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("请输入账号名", false));
                    return;
                }

                //(1)判断网络连接
                if (!CrossConnectivity.Current.IsConnected)
                {
                    await Application.Current.MainPage.DisplayAlert("警告", "当前没有网络不能发送验证码", "取消");
                    return;
                }
                //(2)调用http协议发送验证码
                //1)	获取验证码按钮置为不可用
                PasswordEntity.SendCodeBtnEnabled = false;
                UserRequestModel model = new UserRequestModel()
                {
                    Username = PasswordEntity.LoginName,
                };
                string status = "";
                // The button was disabled just above. It stays disabled until SendMessCodeCallBack
                // or the end of the countdown enables it.
                UserHttp.GetInstance().SendMessCodeHttps(model, status, SendMessCodeCallBack);
            }
            catch (Exception ex)
            {
                string msg = "method:SendMessCodeCommandHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// 倒计时时事件
        /// </summary>
        private void sendCodeBtnTheout(object source, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread, so the label and the enabled
            // state are changed inside BeginInvokeOnMainThread.
            Device.BeginInvokeOnMainThread(() =>
            {
            //3)	倒计时结束时，获取验证码按钮字号改为“获取验证码”,同时按钮允许使用。如果前一次发送验证码点击计数器超过6次做重置操作
            if (sendBtnSecond <= 1)
            {
                // Ending branch. Starting from 60, ticks 1 to 59 decrement the counter and show
                // 59s down to 1s. The 60th tick sees 1 and lands here, so a full countdown takes
                // 60 ticks.
                PasswordEntity.SendCodeBtnText = "获取验证码";
                PasswordEntity.SendCodeBtnColor = Color.FromHex("#3ABAB0");
                PasswordEntity.SendCodeBtnEnabled = true;
                sendCodeBtnTimer.Stop();
                // The timer is stopped and the counter refilled, so the next startTimer(0) counts
                // a full minute again.
                sendBtnSecond = maxSecond;

                string pageAttr = SharedPreferencesProxy.GetInstance().GetFunc("RESETPSW_PAGE_ATTR");
                JObject json = JObject.Parse(pageAttr);
                int sendCodeClickErrNums = (int)json["sendCodeClickErrNums"];

                // A count that reached the lock threshold is cleared here, so the
                // account-not-found limit applies per lockout period. Lower counts are kept.
                if (sendCodeClickErrNums >= maxErrorTime)
                {
                    json["sendCodeClickErrNums"] = 0;
                    SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");
                }
            }
            //2)	验证码按钮在60秒内不允许获取验证码，每1秒钟倒计时一次
            else
            {
                // The counter is decremented before it is shown, so the first tick after starting
                // from 60 shows 59s.
                sendBtnSecond--;
                PasswordEntity.SendCodeBtnText = "获取验证码（" + sendBtnSecond + "s）";
                PasswordEntity.SendCodeBtnColor = Color.FromHex("#999");
                PasswordEntity.SendCodeBtnEnabled = false;
            }
            });
        }

        /// <summary>
        /// 重置密码按钮倒计时事件
        /// </summary>
        private void submitBtnTheout(object source, ElapsedEventArgs e)
        {
            //倒计时结束时，提交按钮按钮字号改为“确定”,同时按钮允许使用。对前一次重置密码计数器超过6次做重置操作
            if (submitBtnSecond <= 1)
            {
                // Ends the submit countdown like sendCodeBtnTheout: the label returns to 确定, the
                // button is enabled, and resetPswClickErrNum is cleared once it has reached the
                // threshold.
                PasswordEntity.SubmitBtnText = "确定";
                PasswordEntity.SubmitBtnColor = Color.FromHex("#3ABAB0");
                PasswordEntity.SubmitBtnEnabled = true;
                submitBtnTimer.Stop();
                submitBtnSecond = maxSecond;

                string pageAttr = SharedPreferencesProxy.GetInstance().GetFunc("RESETPSW_PAGE_ATTR");
                JObject json = JObject.Parse(pageAttr);
                int resetPswClickErrNum = (int)json["resetPswClickErrNum"];
                if (resetPswClickErrNum >= maxErrorTime)
                {
                    json["resetPswClickErrNum"] = 0;
                    SharedPreferencesProxy.GetInstance().SetFunc(json.ToString(), "RESETPSW_PAGE_ATTR");

                }
            }
            //提交按钮在倒计时内不允许使用，每1秒钟倒计时一次
            else
            {
                // Each tick lowers submitBtnSecond and shows it in the label while the button
                // stays disabled.
                submitBtnSecond--;
                PasswordEntity.SubmitBtnText = "确定（" + submitBtnSecond + "s）";
                PasswordEntity.SubmitBtnColor = Color.FromHex("#999");
                PasswordEntity.SubmitBtnEnabled = false;
            }
        }

        /// <summary>
        /// /0：发送验证码计数器，1：提交按钮计数器
        /// </summary>
        private void startTimer(int type)
        {
            // Type 0 drives the send-code countdown, and any other value drives the submit
            // countdown.
            if (type == 0)
            {
                // Each call builds a new 1000 ms auto-reset timer and stores it in the field,
                // which the tick handler stops when the countdown ends.
                sendCodeBtnTimer = new System.Timers.Timer(1000);//实例化Timer类，设置间隔时间为1000毫秒；   
                sendCodeBtnTimer.Elapsed += new System.Timers.ElapsedEventHandler(sendCodeBtnTheout);//到达时间的时候执行事件；   
                sendCodeBtnTimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；   
                sendCodeBtnTimer.Start();//是否执行System.Timers.Timer.Elapsed事件   
            }
            else
            {
                submitBtnTimer = new System.Timers.Timer(1000);//实例化Timer类，设置间隔时间为1000毫秒；   
                submitBtnTimer.Elapsed += new System.Timers.ElapsedEventHandler(submitBtnTheout);//到达时间的时候执行事件；   
                submitBtnTimer.AutoReset = true;//设置是执行一次（false）还是一直执行(true)；   
                submitBtnTimer.Start();//是否执行System.Timers.Timer.Elapsed事件   
            }
        }

        /// <summary>
        /// Shared logger for the catch blocks in the command handlers.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoginViewModels));

    }
}
