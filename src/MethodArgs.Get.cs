namespace NearAop
{
    /// <summary>
    /// swtich值设计
    /// </summary>
    public partial class MethodArgs
    {
        /// <summary>
        /// 根据索引设置参数值
        /// </summary>
        /// <param name="index">索引</param>
        /// <param name="value">值</param>
        protected virtual void SetIndexValue(int index, object? value)
        {
        }

        /// <summary>
        /// 根据索引获迄参数值
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>object</returns>
        protected virtual object? GetIndexValue(int index)
        {
            // Reached for any index no generic subclass handles, so an index past the arity reads
            // as default.
            return default;
        }

        /// <summary>
        /// Gets 返回参数值列表
        /// </summary>
        public virtual object?[] ParamValues => new object?[0];

        /// <summary>
        /// Throws when the member is not a method, because the mapping is then empty.
        /// </summary>
        private bool TestName(string paramName, out int index)
        {
            return NameMap.TryGet(paramName, out index);
        }

        private bool TestIndex(int paramIndex)
        {
            // No mapping check runs, so a member that is not a method gives length 0 and every
            // index fails.
            return paramIndex >= 0 && paramIndex < NameMap.ParamNames.Length;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <typeparam name="T">指定返回类型</typeparam>
        /// <param name="paramName">参数名</param>
        /// <param name="defaultValue">参数不存在时默认返回值</param>
        /// <returns>参数值,不存在时返回默认值</returns>
        public T? TryGetValue<T>(string paramName, T? defaultValue = default)
        {
            if (!TestName(paramName, out var index))
            {
                return defaultValue;
            }

            // A wrong T throws InvalidCastException. A null stored value with a non-nullable value
            // type T throws NullReferenceException on unboxing.
            return (T)GetIndexValue(index)!;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="paramName">参数名</param>
        /// <returns>参数值,不存在则返回NULL</returns>
        public object? TryGetValue(string paramName)
        {
            // A missing name and a stored null both return null.
            return TryGetValue<object?>(paramName, null);
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <typeparam name="T">指定返回类型</typeparam>
        /// <param name="paramIndex">参数位置</param>
        /// <param name="defaultValue">参数不存在时默认返回值</param>
        /// <returns>参数值,不存在时返回默认值</returns>.
        public T? TryGetValue<T>(int paramIndex, T? defaultValue = default)
        {
            if (!TestIndex(paramIndex))
            {
                return defaultValue;
            }

            // Same cast rules as the name overload.
            return (T)GetIndexValue(paramIndex)!;
        }

        /// <summary>
        /// 获取参数
        /// </summary>
        /// <param name="paramIndex">参数位置</param>
        /// <returns>是否存在,不存在则返回NULL</returns>.
        public object? TryGetValue(int paramIndex)
        {
            // Returns null both for an index out of range and for a stored null.
            return TryGetValue<object?>(paramIndex, null);
        }
    }
}
