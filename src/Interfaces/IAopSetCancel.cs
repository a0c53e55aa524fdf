namespace NearAop.Interfaces
{
    /// <summary>
    /// 阻止继承父类Aop功能的标记
    /// </summary>
    public interface IAopSetCancel : IAop
    {
    }
}
