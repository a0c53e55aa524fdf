/*
 * Writes argument values by parameter name or by position, using the same TestName and TestIndex
 * checks as the getters, and builds error and path text that names the method. SetIndexValue runs
 * only after a check succeeds, and each generic subclass stores the value in its typed slot.
 */
namespace NearAop
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// 方法参数
    /// </summary>
    public partial class MethodArgs
    {
        /// <summary>
        /// 尝试设置参数值
        /// </summary>
        /// <param name="paramName">参数名</param>
        /// <param name="value">指定值</param>
        /// <returns>设置是否成功</returns>
        public bool TrySetValue(string paramName, object? value)
        {
            // The name lookup goes through the mapping; when the member is not a method, the
            // mapping throws instead of returning false.
            var isSuccess = TestName(paramName, out var index);
            if (isSuccess)
            {
                // The subclass casts value to the slot's type, so a value of the wrong type throws
                // InvalidCastException.
                SetIndexValue(index, value);
            }

            return isSuccess;
        }

        /// <summary>
        /// 尝试设置参数值
        /// </summary>
        /// <param name="paramIndex">参数位置</param>
        /// <param name="value">指定值</param>
        /// <returns>设置是否成功</returns>
        public bool TrySetValue(int paramIndex, object? value)
        {
            // The index is checked against the number of parameter names, not against the number
            // of typed slots.
            bool isSuccess = TestIndex(paramIndex);
            if (isSuccess)
            {
                SetIndexValue(paramIndex, value);
            }

            return isSuccess;
        }

        #region protected
        /// <summary>
        /// 获取异常对象
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>异常对象</returns>
        protected IndexOutOfRangeException GetError(int index)
        {
            // This only builds the exception; the caller decides whether to throw it.
            return new IndexOutOfRangeException(
                $"试图访问索引超出界限的参数时引发的异常\r\nIndex = {index}\r\nMethodInfo={MethodInfo.ToString()}");
        }

        /// <summary>
        /// 获取调用路径
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>调用路径</returns>
        protected string GetCallPtah(int index)
        {
            // Produces a path such as "Void M(Int32).Parameter[0]".
            return $"{MethodInfo.ToString()}.Parameter[{index}]";
        }
        #endregion
    }
}
