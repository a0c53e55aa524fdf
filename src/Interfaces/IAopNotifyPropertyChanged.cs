namespace NearAop.Interfaces
{
    /// <summary>
    /// 属性事件标记
    /// </summary>
    public interface IAopNotifyPropertyChanged : IAop
    {
    }
}
