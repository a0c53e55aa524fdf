namespace NearAop.Interfaces
{
    /// <summary>
    /// 实现属性事件的类实现的接口
    /// </summary>
    public interface IAopHandlerNotifyPropertyChanged
    {
        /// <summary>
        /// 触发属性事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="propertyName">属性名</param>
        void RaiseEvent(object sender, string propertyName);
    }
}
