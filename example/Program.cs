/*
 * Main does by hand, step by step, what woven code does for Account. It lists the aspect
 * attributes found by reflection, builds an argument holder for Deposit and edits it by name and
 * by position, and hands the account to its proxy as source data. Then it sets Name twice to show
 * change notification, and finally passes the account where a proxy is expected to show the
 * InvalidCastException that follows.
 */
namespace NearAop.Example
{
    using NearAop.Interfaces;
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// 示例:手工完成织入代码对<see cref="Account"/>所做的事
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 入口
        /// </summary>
        public static void Main()
        {
            var account = new Account();
            var deposit = typeof(Account).GetMethod(nameof(Account.Deposit))!;

            Console.WriteLine("Aspects:");
            // Class attributes, Deposit's and those of every public property are joined into one
            // sequence; GetCustomAttributes(true) also includes inherited attributes.
            var members = new MemberInfo[] { typeof(Account), deposit }.Concat(typeof(Account).GetProperties());
            foreach (var member in members)
            {
                foreach (var aspect in member.GetCustomAttributes(true).OfType<IAop>())
                {
                    // An aspect's kind is printed as the names of the interfaces its type
                    // implements, minus IAop, so one attribute can show several kinds.
                    var kinds = aspect.GetType().GetInterfaces().Where(x => x != typeof(IAop)).Select(x => x.Name);
                    // Each shape exposes ProxyType separately, so the switch takes the first
                    // matching arm; aspects matching none print "-".
                    var proxyType = aspect switch
                    {
                        MethodProxyBase method => method.ProxyType,
                        IAopProxyPropertySet property => property.ProxyType,
                        IAopProxyInterface proxy => proxy.ProxyType,
                        _ => null,
                    };
                    Console.WriteLine($"  {member.Name}: {string.Join(", ", kinds)} -> {proxyType?.Name ?? "-"}");
                }
            }

            // MethodArgs<decimal, string> holds one slot per Deposit parameter, and SetValue fills
            // them in order.
            var paramInfo = AopParamInfo.CreateFactory(deposit);
            var args = new MethodArgs<decimal, string>(paramInfo, account);
            args.SetValue(100m, "salary");
            Console.WriteLine($"Arguments of {paramInfo.GetMemberName()} ({string.Join(", ", args.ParamNames)}), void: {args.IsVoid}");
            Console.WriteLine($"  before: {string.Join(", ", args.ParamValues)}");
            // amount becomes 200 (100 × 2) by name, and note becomes "salary, doubled" by index 1.
            args.TrySetValue("amount", args.TryGetValue<decimal>("amount") * 2);
            args.TrySetValue(1, args.TryGetValue<string>(1) + ", doubled");
            Console.WriteLine($"  after:  {string.Join(", ", args.ParamValues)}");

            // The last argument is path text for error messages, as the tests show with
            // "[Sample.Proxy]".
            AopHelper.SetProxySourceData(account.Proxy, account, "Account.Proxy");
            // SourceData now holds the Account instead of its "(none)" default string.
            Console.WriteLine($"Proxy source: {account.Proxy.SourceData.GetType().Name}");

            account.PropertyChanged += (sender, e) => Console.WriteLine($"Changed: {e.PropertyName} = {((Account)sender!).Name}");
            account.Name = "Alice";
            // This repeats the value just set, which the setter's comparison rejects.
            account.Name = "Alice";

            try
            {
                // Account implements no IAopHandlerProxy; the catch expects an
                // InvalidCastException and prints its message.
                AopHelper.SetProxySourceData(account, account, "Account");
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine($"Caught: {e.Message}");
            }
        }
    }
}
