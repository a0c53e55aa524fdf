namespace NearAop
{
    /// <summary>
    /// 泛型参数标记
    /// 降低Aop代码生成量
    /// </summary>
    public class GenericParamSign
    {
        /// <summary>
        /// 泛型参数1
        /// </summary>
        public class T1
        {
        }

        /// <summary>
        /// 泛型参数2
        /// </summary>
        public class T2
        {
        }

        /// <summary>
        /// 泛型参数3
        /// </summary>
        public class T3
        {
        }

        /// <summary>
        /// 泛型参数4
        /// </summary>
        public class T4
        {
        }

        /// <summary>
        /// 泛型参数5
        /// </summary>
        public class T5
        {
        }

        /// <summary>
        /// 泛型参数6
        /// </summary>
        public class T6
        {
        }

        /// <summary>
        /// 泛型参数7
        /// </summary>
        public class T7
        {
        }

        /// <summary>
        /// 泛型参数8
        /// </summary>
        public class T8
        {
        }

        /// <summary>
        /// 泛型参数9
        /// </summary>
        public class T9
        {
        }
    }
}
