/*
 * Provides the shared POST pipeline for the app's HTTP singletons. A subclass calls
 * SendRequestAndGetResponse, which turns a model into camel-case JSON, can gzip it, posts it
 * through a logging handler and leaves either the body in result or the failure in ex. The
 * subclass then passes result to CheckResponseData, which parses the JSON envelope and returns it
 * only when status, message and data are present, or when status is 10503. A 10204 status seen
 * while parsing starts a background logout that clears stored credentials and returns the UI to
 * the login page. Because ex and result are instance fields, each call overwrites the outcome of
 * the previous one.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DalriRa.App.CommonUtils;
using DalriRa.App.Constant;
using DalriRa.App.Log;
using DalriRa.App.Utils;
using DalriRa.App.ViewModels;
using JustEat.HttpClientInterception;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace DalriRa.App.HttpClients
{
    public abstract class BaseHttp
    {
        #region 内部类
        /// <summary>
        /// Wraps the inner handler and writes to the debug log, in order: the request line and
        /// headers, the request body, the response line and headers, then the response body. Bodies
        /// are read as strings, so each one is buffered in full before it is logged.
        /// </summary>
        public class LoggingHandler : DelegatingHandler
        {
            public LoggingHandler(HttpMessageHandler innerHandler)
                : base(innerHandler)
            { }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                                         CancellationToken cancellationToken)
            {
                Logger.Logger_Debug("Request:");
                Logger.Logger_Debug(request.ToString());
                if (request.Content != null)
                {
                    string result = await request.Content.ReadAsStringAsync();
                    Logger.Logger_Debug(result);
                }

                HttpResponseMessage response = await base.SendAsync(request, cancellationToken);

                Logger.Logger_Debug("Response:");
                Logger.Logger_Debug(response.ToString());
                if (response.Content != null)
                {
                    string result = await response.Content.ReadAsStringAsync();
                    Logger.Logger_Debug(result);
                }
                return response;
            }
        }
        #endregion

        #region 属性成员
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(BaseHttp));
        /// <summary>
        /// Interception options shared by every subclass. The httpClient field initializer reads
        /// this field, so it has to be assigned before the first subclass singleton is created.
        /// </summary>
        public static HttpClientInterceptorOptions options;

        /// <summary>
        /// Set by SendRequestAndGetResponse when there is no connection or an exception is thrown,
        /// and set by subclasses when a response is rejected. Null means the request went out and
        /// no error was recorded.
        /// </summary>
        protected Exception ex;
        /// <summary>
        /// Raw response body. It stays empty when the server answers with a non-success HTTP
        /// status.
        /// </summary>
        protected string result;
        /// <summary>
        /// Each instance builds its own client from the interceptor options, with the logging
        /// handler wrapped around a plain HttpClientHandler.
        /// </summary>
        protected HttpClient httpClient = options.CreateHttpClient(new LoggingHandler(new HttpClientHandler()));

        #endregion

        #region 初始化方法（构造方法等+初始化）
        protected BaseHttp()
        {
            // Each request gets 60 seconds. A timeout surfaces as an exception, which
            // SendRequestAndGetResponse catches and stores in ex.
            this.httpClient.Timeout = new TimeSpan(0, 0, 60);
        }

        #endregion


        #region 核心代码
        /// <summary>
        /// 核对接受数据
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        protected JObject CheckResponseData(string json, out string message, string url = null)
        {
            // The checks run in this order and the first failure wins: empty text, unparsable
            // JSON, the 10503 shortcut, then missing message, status and data. For example,
            // {"status":"10200","message":"ok","data":""} returns null with message "ok", while an
            // empty body from a failed HTTP call returns null with the data-empty text plus the
            // url.
            message = string.Empty;
            //验证json格式
            if (string.IsNullOrEmpty(json))
            {
                message = "响应数据校验：请求数据解析错误！，数据为空，请求链接：" + url;
                return null;
            }
            JObject jsonObject;
            try
            {
                // The logout check runs inside the try, so any exception it throws is reported
                // like a conversion error.
                jsonObject = JObject.Parse(json);
                //判断该用户是否需要被退出
                CheckUserStatusAndLoginAgain(jsonObject);
            }
            catch (Exception ex)
            {
                message = "响应数据校验：请求数据解析错误！，数据转换异常：" + ex.Message + "，请求链接：" + url;
                return null;
            }
            // A 10503 reply is returned before the message, status and data checks, so callers can
            // see maintenance even when data is missing.
            if (jsonObject.GetValue("status").ToString() == "10503")
            {
                //说明服务升级维护
                message = jsonObject.GetValue("message")?.ToString() ?? string.Empty;
                // A 10503 reply without a message returns with an empty message.
                return jsonObject;
            }
            //验证message
            if (jsonObject.GetValue("message") == null || string.IsNullOrEmpty(jsonObject.GetValue("message").ToString()))
            {
                message = "响应数据校验：请求数据解析错误！，数据中mesage为空，请求链接：" + url;
                return null;
            }
            //验证status
            if (jsonObject.GetValue("status") == null || string.IsNullOrEmpty(jsonObject.GetValue("status").ToString()))
            {
                // When status or data is missing, the server's own message is passed back. This
                // differs from the missing-message case, which reports a local text.
                message = jsonObject.GetValue("message").ToString();
                return null;
            }
            //验证data
            if (jsonObject.GetValue("data") == null || string.IsNullOrEmpty(jsonObject.GetValue("data").ToString()))
            {
                message = jsonObject.GetValue("message").ToString();
                return null;
            }
            // On success, message holds the server's message and the returned object has non-empty
            // status, message and data.
            message = jsonObject.GetValue("message").ToString();
            return jsonObject;
        }
        /// <summary>
        /// 校验该用户是否已被退出登录，并返回登录界面
        /// </summary>
        /// <param name="array"></param>
        protected void CheckUserStatusAndLoginAgain(JObject array)
        {
            // Only a 10204 status whose message contains the other-device-login text starts the
            // logout. Any other 10204 message is ignored.
            if (array["status"].ToString() == "10204")
            {
                // The logout work runs on a separate task, so this method returns at once and the
                // caller keeps handling the same response. Errors inside the task do not reach the
                // caller.
                Task.Factory.StartNew(() =>
                    {
                        string message = array["message"].ToString();
                        //说明用户已在别的设备登录
                        if (message.Contains("账号已在其他设备登录"))
                        {
                            // The stored user id, name and password are removed, and the message
                            // is saved under notifyAccountDisLoggin, before the UI is reset.
                            SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                            SharedPreferencesProxy.GetInstance().RemoveFunc("Username");
                            SharedPreferencesProxy.GetInstance().RemoveFunc("Password");
                            SharedPreferencesProxy.GetInstance().SetFunc(message, "notifyAccountDisLoggin");
                            // Navigation is posted to the UI thread because this code runs on a
                            // background task. The login page bean is popped to root and then
                            // cleared from the factory.
                            Device.BeginInvokeOnMainThread(() =>
                                {
                                    var loginPage = BeanFactory.Instance().GetBean<FormViews.LoginPage>(typeof(FormViews.LoginPage));
                                    loginPage.PopToRoot(loginPage);
                                    BeanFactory.Instance().ClearBean(loginPage);
                                }
                            );
                        }
                    }
                );
            }
        }
        /// <summary>
        /// gzip压缩
        /// </summary>
        /// <returns></returns>
        protected byte[] Compress(string json)
        {
            // Encodes the text as UTF-8 and writes it into a GZipStream opened with leaveOpen
            // true. Disposing that stream flushes the gzip trailer into ms without closing ms, so
            // ToArray returns the complete gzip data.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(json);
            MemoryStream ms = new MemoryStream();
            GZipStream zipStream = new GZipStream(ms, CompressionMode.Compress, true);
            zipStream.Write(buffer, 0, buffer.Length);
            zipStream.Dispose();
            //此时ms中已生成了新的gzip字节序列
            byte[] gzipbuffer = ms.ToArray();
            ms.Dispose();
            return gzipbuffer;
        }
        /// <summary>
        /// 请求封装model类，获取result
        /// </summary>
        /// <param name="model"></param>
        /// <param name="isZip">是否采用压缩模式传输数据</param>
        /// <returns></returns>
        protected async Task SendRequestAndGetResponse(string url, Object model, bool isSet, bool isZip)
        {
            // Every call starts by clearing ex and result. Callers must read both right after
            // awaiting this method and before the next request on the same instance.
            HttpResponseMessage response = null;
            this.ex = null;
            this.result = string.Empty;
            try
            {
                // Without a connection no request is made: ex carries the no-network message and
                // result stays empty.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    this.ex = new Exception("当前网络不可用，请选择网络！");
                    return;
                }
                JsonSerializerSettings setting = JsonSerializeSetting(isSet);
                string json = JsonConvert.SerializeObject(model, Formatting.Indented, setting);

                HttpContent httpContent = GetRequestContent(json, isZip);
                response = await httpClient.PostAsync(url, httpContent);
                // A non-success HTTP status leaves ex null and result empty. The caller's
                // CheckResponseData then reports empty data rather than the HTTP code.
                if (response.IsSuccessStatusCode)
                {
                    result = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception e)
            {
                this.ex = e;
            }
            finally
            {
                // The response is disposed only after its body has been read into result.
                response?.Dispose();
            }
        }
        /// <summary>
        /// When isSet is true, properties holding null or their type's default value, such as 0 or
        /// false, are left out of the JSON. Property names are always camel-cased.
        /// </summary>
        private JsonSerializerSettings JsonSerializeSetting(bool isSet)
        {
            JsonSerializerSettings setting = new JsonSerializerSettings
            {
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            if (isSet)
            {
                setting.DefaultValueHandling = DefaultValueHandling.Ignore;
                setting.NullValueHandling = NullValueHandling.Ignore;
            }
            return setting;
        }

        /// <summary>
        /// With isZip, the gzip bytes are sent with Content-Encoding gzip so the receiver knows to
        /// inflate them. Otherwise the UTF-8 string is sent as is.
        /// </summary>
        private HttpContent GetRequestContent(string json, bool isZip)
        {
            HttpContent httpContent;
            if (isZip)
            {
                byte[] gzipstream = Compress(json);
                httpContent = new ByteArrayContent(gzipstream);
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                httpContent.Headers.ContentEncoding.Add("gzip");
            }
            else
            {
                httpContent = new StringContent(json, Encoding.UTF8, "application/json");
                // Replacing the content type drops the charset parameter that StringContent adds,
                // so both branches send a bare application/json header.
                httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            }

            return httpContent;
        }


        #endregion
    }


}
