namespace NearAop
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    public class MethodArgs<T1> : MethodArgs
    {
        #region Param
        /// <summary>
        /// 参数1
        /// </summary>
        protected T1 t1;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        public void SetValue(T1 t1)
        {
            // Until this or SetIndexValue runs, t1 holds default(T1). On a larger-arity instance
            // this overload sets only t1.
            this.t1 = t1;
        }

        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            // Index 0 is handled here. Other indexes go to the non-generic base and read as
            // default instead of throwing.
            switch (index)
            {
                case 0:
                    return t1;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 0:
                    // A value of another type throws InvalidCastException. Null throws
                    // NullReferenceException for a value type T1 and is stored for a reference
                    // type.
                    t1 = (T1)value!;
                    break;
                default:
                    // The non-generic base does nothing, so a write to an index with no field is
                    // dropped.
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        public void OutValue(out T1 t1)
        {
            // Copies the stored value out, so reassigning the caller's variable does not change
            // t1.
            t1 = this.t1;
        }
        #endregion
    }

    /// <summary>
    /// 参数设置
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    public class MethodArgs<T1, T2> : MethodArgs<T1>
    {
        #region param
        /// <summary>
        /// 参数2.
        /// </summary>
        protected T2 t2;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            // Each arity handles only its newest index and passes the rest down. Here index 1 is
            // t2, and index 0 is answered by MethodArgs<T1>.
            switch (index)
            {
                case 1:
                    return t2;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 1:
                    // Same cast rules as t1: a mismatched type throws, and null into a value type
                    // throws.
                    t2 = (T2)value!;
                    break;
                default:
                    // Index 0 reaches MethodArgs<T1>, which writes t1.
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2.</param>
        public void SetValue(T1 t1, T2 t2)
        {
            // Values follow the intercepted method's declaration order, so T2 must match its
            // second parameter.
            this.t1 = t1;
            this.t2 = t2;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2.</param>
        public void OutValue(out T1 t1, out T2 t2)
        {
            // The base overload OutValue(out T1) stays callable and returns only the first value.
            t1 = this.t1;
            t2 = this.t2;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3.</typeparam>
    public class MethodArgs<T1, T2, T3> : MethodArgs<T1, T2>
    {
        #region param
        /// <summary>
        /// 参数3
        /// </summary>
        protected T3 t3;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            // GetIndexValue(0) here misses case 2, misses case 1 in MethodArgs<T1,T2>, and returns
            // t1 from MethodArgs<T1>.
            switch (index)
            {
                case 2:
                    return t3;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 2:
                    // Index 2 is the third parameter, so T3 must be assignable from the value
                    // written there.
                    t3 = (T3)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3)
        {
            // Method parameter index n maps to field t(n+1), e.g. index 2 to t3.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3)
        {
            // Values are copied at call time, so later writes through TrySetValue are not
            // reflected in these variables.
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    public class MethodArgs<T1, T2, T3, T4> : MethodArgs<T1, T2, T3>
    {
        #region param
        /// <summary>
        /// 参数4.
        /// </summary>
        protected T4 t4;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            // Index 3 stops here. Indexes 0 to 2 descend through three more switches.
            switch (index)
            {
                case 3:
                    return t4;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 3:
                    // The written value must cast to T4. A failed cast leaves t4 unchanged.
                    t4 = (T4)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4)
        {
            // Replaces all four stored values, including any set earlier by index or name.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4)
        {
            // Reads the current fields, so proxy-side writes made through TrySetValue appear here.
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5> : MethodArgs<T1, T2, T3, T4>
    {
        #region param
        /// <summary>
        /// 参数5
        /// </summary>
        protected T5 t5;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // Index 4 is t5. An index of 5 or more falls through every level and reads as
                // default.
                case 4:
                    return t5;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 4:
                    // The unboxing rules match the lower arities. A null for a value type T5
                    // throws.
                    t5 = (T5)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5)
        {
            // The five arguments must be given in the method's parameter order. A swapped pair of
            // the same type goes unnoticed.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5)
        {
            // Out values are copies. For reference types the caller gets the same object, not a
            // clone.
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5</typeparam>
    /// <typeparam name="T6">参数6.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5, T6> : MethodArgs<T1, T2, T3, T4, T5>
    {
        #region param
        /// <summary>
        /// 参数6
        /// </summary>
        protected T6 t6;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5,T6}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5, t6 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // Index 5 maps to T6, the sixth generic argument.
                case 5:
                    return t6;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 5:
                    // A wrong-typed value throws InvalidCastException before t6 is assigned.
                    t6 = (T6)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6)
        {
            // The overloads SetValue(T1) through SetValue(T1..T5) remain callable and set only the
            // leading fields.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
            this.t6 = t6;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5, out T6 t6)
        {
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
            t6 = this.t6;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5</typeparam>
    /// <typeparam name="T6">参数6</typeparam>
    /// <typeparam name="T7">参数7.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5, T6, T7> : MethodArgs<T1, T2, T3, T4, T5, T6>
    {
        #region param
        /// <summary>
        /// 参数7
        /// </summary>
        protected T7 t7;
        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5,T6,T7}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5, t6, t7 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // Index 6 is handled at this level. Lower indexes walk down six more overrides.
                case 6:
                    return t7;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 6:
                    // The cast decides acceptance. TrySetValue has already returned true for any
                    // index below the parameter count.
                    t7 = (T7)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7)
        {
            // Order must match the method signature: t7 is the seventh parameter, index 6.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
            this.t6 = t6;
            this.t7 = t7;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5, out T6 t6, out T7 t7)
        {
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
            t6 = this.t6;
            t7 = this.t7;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5</typeparam>
    /// <typeparam name="T6">参数6</typeparam>
    /// <typeparam name="T7">参数7</typeparam>
    /// <typeparam name="T8">参数8.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5, T6, T7, T8> : MethodArgs<T1, T2, T3, T4, T5, T6, T7>
    {
        #region param
        /// <summary>
        /// 参数8
        /// </summary>
        protected T8 t8;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5,T6,T7,T8}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5, t6, t7, t8 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // Index 7 is t8. An index beyond the method's parameter count is already rejected
                // by TestIndex before reaching here.
                case 7:
                    return t8;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 7:
                    // Null into a value type T8 throws NullReferenceException on unboxing.
                    t8 = (T8)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7</param>
        /// <param name="t8">参数8.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8)
        {
            // Overwrites every field. Fields not covered by a smaller overload keep their previous
            // values.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
            this.t6 = t6;
            this.t7 = t7;
            this.t8 = t8;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7.</param>
        /// <param name="t8">参数8.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5, out T6 t6, out T7 t7, out T8 t8)
        {
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
            t6 = this.t6;
            t7 = this.t7;
            t8 = this.t8;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5</typeparam>
    /// <typeparam name="T6">参数6</typeparam>
    /// <typeparam name="T7">参数7</typeparam>
    /// <typeparam name="T8">参数8</typeparam>
    /// <typeparam name="T9">参数9.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5, T6, T7, T8, T9> : MethodArgs<T1, T2, T3, T4, T5, T6, T7, T8>
    {
        #region param
        /// <summary>
        /// 参数9
        /// </summary>
        protected T9 t9;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5,T6,T7,T8,T9}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5, t6, t7, t8, t9 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // Index 8 is t9. Reading index 0 from this class passes through eight overrides
                // before reaching t1.
                case 8:
                    return t9;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 8:
                    // t9 is assigned only when the value casts to T9.
                    t9 = (T9)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7</param>
        /// <param name="t8">参数8</param>
        /// <param name="t9">参数9.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9)
        {
            // The nine values are taken positionally, in declaration order.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
            this.t6 = t6;
            this.t7 = t7;
            this.t8 = t8;
            this.t9 = t9;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7</param>
        /// <param name="t8">参数8</param>
        /// <param name="t9">参数9.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5, out T6 t6, out T7 t7, out T8 t8, out T9 t9)
        {
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
            t6 = this.t6;
            t7 = this.t7;
            t8 = this.t8;
            t9 = this.t9;
        }
        #endregion
    }

    /// <summary>
    /// 方法参数
    /// </summary>
    /// <typeparam name="T1">参数1</typeparam>
    /// <typeparam name="T2">参数2</typeparam>
    /// <typeparam name="T3">参数3</typeparam>
    /// <typeparam name="T4">参数4</typeparam>
    /// <typeparam name="T5">参数5</typeparam>
    /// <typeparam name="T6">参数6</typeparam>
    /// <typeparam name="T7">参数7</typeparam>
    /// <typeparam name="T8">参数8</typeparam>
    /// <typeparam name="T9">参数9</typeparam>
    /// <typeparam name="T10">参数10.</typeparam>
    public class MethodArgs<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10> : MethodArgs<T1, T2, T3, T4, T5, T6, T7, T8, T9>
    {
        #region param
        /// <summary>
        /// 参数10
        /// </summary>
        protected T10 t10;
        #endregion

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodArgs{T1,T2,T3,T4,T5,T6,T7,T8,T9,T10}"/> class.
        /// </summary>
        /// <param name="aopParam">参数信息</param>
        /// <param name="sender">指定方法参数所属成员</param>
        public MethodArgs(Lazy<AopParamInfo> aopParam, object sender) : base(aopParam, sender)
        {
        }
        #endregion

        #region method
        /// <inheritdoc/>
        public override object?[] ParamValues => new object?[] { t1, t2, t3, t4, t5, t6, t7, t8, t9, t10 };

        /// <inheritdoc/>
        protected override object? GetIndexValue(int index)
        {
            switch (index)
            {
                // The top of the chain handles index 9, the tenth parameter. Ten is the largest
                // arity declared here.
                case 9:
                    return t10;
                default:
                    return base.GetIndexValue(index);
            }
        }

        /// <inheritdoc/>
        protected override void SetIndexValue(int index, object? value)
        {
            switch (index)
            {
                case 9:
                    // Same cast rules as every lower level: a mismatched type throws
                    // InvalidCastException.
                    t10 = (T10)value!;
                    break;
                default:
                    base.SetIndexValue(index, value);
                    break;
            }
        }

        /// <summary>
        /// 设置所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7</param>
        /// <param name="t8">参数8</param>
        /// <param name="t9">参数9</param>
        /// <param name="t10">参数10.</param>
        public void SetValue(T1 t1, T2 t2, T3 t3, T4 t4, T5 t5, T6 t6, T7 t7, T8 t8, T9 t9, T10 t10)
        {
            // All ten fields are replaced in parameter order.
            this.t1 = t1;
            this.t2 = t2;
            this.t3 = t3;
            this.t4 = t4;
            this.t5 = t5;
            this.t6 = t6;
            this.t7 = t7;
            this.t8 = t8;
            this.t9 = t9;
            this.t10 = t10;
        }

        /// <summary>
        /// 获取所有参数
        /// </summary>
        /// <param name="t1">参数1</param>
        /// <param name="t2">参数2</param>
        /// <param name="t3">参数3</param>
        /// <param name="t4">参数4</param>
        /// <param name="t5">参数5</param>
        /// <param name="t6">参数6</param>
        /// <param name="t7">参数7</param>
        /// <param name="t8">参数8</param>
        /// <param name="t9">参数9</param>
        /// <param name="t10">参数10.</param>
        public void OutValue(out T1 t1, out T2 t2, out T3 t3, out T4 t4, out T5 t5, out T6 t6, out T7 t7, out T8 t8, out T9 t9, out T10 t10)
        {
            // Copies all ten stored values. Reassigning the out variables does not touch the
            // fields.
            t1 = this.t1;
            t2 = this.t2;
            t3 = this.t3;
            t4 = this.t4;
            t5 = this.t5;
            t6 = this.t6;
            t7 = this.t7;
            t8 = this.t8;
            t9 = this.t9;
            t10 = this.t10;
        }
        #endregion
    }
}
