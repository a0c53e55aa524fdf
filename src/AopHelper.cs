/*
 * Static helpers used by AOP code. They check that objects are non-null and cast them, compare
 * values, run actions conditionally, attach a target to a proxy, read member data from a lazy
 * AopParamInfo, and raise property-changed through IAopHandlerNotifyPropertyChanged. CastType,
 * TestNull and SetProxySourceData each pass through NullThrow first, so a null input raises
 * NullReferenceException before any type test. Both exception paths that capture a StackTrace
 * build their message with GetCallStep, which drops frames belonging to AopHelper and numbers the
 * rest.
 */
namespace NearAop
{
    using NearAop.Attributes;
    using NearAop.Interfaces;
    using System;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Aop处理帮助类
    /// </summary>
    public static class AopHelper
    {
        /// <summary>
        /// Separator placed after the message and between frame lines in GetCallStep; it is always
        /// CR LF, whatever the platform.
        /// </summary>
        private const string ENTER = "\r\n";

        /// <summary>
        /// 测试类型是否支持转换(不支持发送异常)
        /// </summary>
        /// <typeparam name="T">指定转换的类结构</typeparam>
        /// <param name="callPath">调用验证的路径标记</param>
        /// <param name="testObject">测试的对象实例</param>
        /// <returns>类结构</returns>
        /// <exception cref="NullReferenceException">对象没有实例</exception>
        /// <exception cref="InvalidCastException">不支持转成指定的类结构</exception>
        public static T CastType<T>(string callPath, object testObject)
        {
            // This check must come first because `is T` is false for null, which would otherwise
            // report a null input as an InvalidCastException.
            NullThrow(callPath, testObject);
            if (testObject is T castValue)
            {
                return castValue;
            }

            // Only each frame's method is used when the text is built, so the file and line data
            // captured here do not reach the message.
            var stackTrace = new StackTrace(true);
            var exceptionMsg = $"[{callPath}] not is [{typeof(T).FullName}],请参考文档SetProxySourceAttribute特性";
            var info = stackTrace.GetCallStep(exceptionMsg);
            throw new InvalidCastException(info);
        }

        private static void NullThrow(string callPath, object testObject)
        {
            if (null == testObject)
            {
                // GetNullThrow raises the NullReferenceException itself, with the filtered
                // call-step text.
                throw GetNullThrow(callPath);
            }
        }

        /// <summary>
        /// 判断参数是否相等
        /// 兼容null判断
        /// </summary>
        /// <typeparam name="T">指定参数类型</typeparam>
        /// <param name="leftValue">左侧值</param>
        /// <param name="rightValue">右侧值</param>
        /// <returns>指定是否相等</returns>
        public static bool TestEquals<T>(T leftValue, T rightValue)
        {
            // When the left value is null, the two are equal only if the right is also null.
            // Otherwise T's own Equals decides, so TestEquals<string>(null, "") is false and
            // TestEquals("a", "a") is true.
            if (null == leftValue)
            {
                return null == rightValue;
            }

            return leftValue.Equals(rightValue);
        }

        /// <summary>
        /// 测试参数是否空,并返回指定类型结果实例
        /// </summary>
        /// <typeparam name="T">返回类型结果</typeparam>
        /// <param name="callPath">调用验证的路径标记</param>
        /// <param name="testObject">测试的对象实例</param>
        /// <returns>类型转换成功的实例</returns>
        /// <exception cref="NullReferenceException">对象没有实例</exception>
        public static T TestNull<T>(string callPath, object testObject)
        {
            NullThrow(callPath, testObject);
            // A plain cast follows the null check, so a non-null object of the wrong type gets the
            // runtime's InvalidCastException, without the call-step text that CastType adds.
            return (T)testObject;
        }

        /// <summary>
        /// 测试通过,执行操作
        /// </summary>
        /// <param name="test">测试委托</param>
        /// <param name="run">执行委托</param>
        public static void TestRun(Func<bool> test, Action run)
        {
            // The test delegate is always invoked; run is invoked only when it returns true.
            if (test.Invoke())
            {
                run.Invoke();
            }
        }

        private static Exception GetNullThrow(string callPath)
        {
            var stackTrace = new StackTrace(true);
            var info = stackTrace.GetCallStep($"{callPath} is empty,未将对象引用设置到对象的实例.");
            throw new NullReferenceException(info);
        }

        /// <summary>
        /// 设置代理的被代理对象
        /// </summary>
        /// <param name="proxy">代理</param>
        /// <param name="target">被代理对象</param>
        /// <param name="proxyPath">代理类名</param>
        public static void SetProxySourceData(object proxy, object target, string proxyPath)
        {
            // proxyPath labels the error message if proxy is null or does not implement
            // IAopHandlerProxy.
            CastType<IAopHandlerProxy>(proxyPath, proxy).SourceData = target;
        }

        /// <summary>
        /// 获取成员签名名字
        /// </summary>
        /// <param name="paramProvider">参数生成器</param>
        /// <returns>成员名字</returns>
        public static string GetMemberName(this Lazy<AopParamInfo> paramProvider)
        {
            // The first read of Value constructs AopParamInfo, which runs the reflection member
            // lookup.
            return paramProvider.Value.MemberInfo.Name;
        }

        /// <summary>
        /// 获取成员代理实例
        /// </summary>
        /// <typeparam name="T">成员类型</typeparam>
        /// <param name="paramProvider">参数生成器</param>
        /// <returns>指定类型结果实例</returns>
        public static T? GetMember<T>(this Lazy<AopParamInfo> paramProvider) where T : System.Reflection.MemberInfo
        {
            // The result is null when the member is not a T, for example GetMember<MethodInfo> on
            // a property.
            return paramProvider.Value.MemberInfo as T;
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="propertyName">属性名</param>
        public static void RaiseEventPropertyChanged(object sender, string propertyName)
        {
            // A sender that does not implement the handler interface gets a
            // NotImplementedException that names its runtime type.
            if (!(sender is IAopHandlerNotifyPropertyChanged handler))
            {
                var notImplementedType = sender.GetType();
                throw new NotImplementedException(
                    $"'{notImplementedType}'没有实现接口'{typeof(IAopHandlerNotifyPropertyChanged)}',可能出现的原因是:类显式实现了INotifyPropertyChanged接口");
            }

            // The same sender is passed on to the handler as the event source.
            handler.RaiseEvent(sender, propertyName);
        }

        private static string GetCallStep(this StackTrace stackTrace, string message)
        {
            // Frames whose "DeclaringType : method" text starts with this type's full name are
            // removed, so helper frames such as CastType and GetNullThrow do not appear in the
            // message.
            var ignore = typeof(AopHelper).ToString();
            var frameLines = from method in stackTrace.GetFrames().Select(x => x.GetMethod())
                             let str = getCallStep(method)
                             where !str.StartsWith(ignore)
                             select str;
            // Numbering happens after filtering, so the first remaining frame is 0. The number is
            // left-aligned in three characters, for example "0  NearAop.Foo : Void Bar()".
            var numberedLines = frameLines.Select((str, i) => $"{i,-3}{str}");
            return message + ENTER + string.Join(ENTER, numberedLines);

            string getCallStep(System.Reflection.MethodBase method)
            {
                return $"{method.DeclaringType} : {method}";
            }
        }
    }
}
