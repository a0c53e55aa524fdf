namespace NearAop.Interfaces
{
    /// <summary>
    /// Aop特性的根标记,所有Aop特性都实现它
    /// </summary>
    public interface IAop
    {
    }
}
