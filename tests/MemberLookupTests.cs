/*
 * Checks that AopParamInfo factories resolve the same member from a MethodInfo, a signature string
 * or a numeric id. It also checks that MethodArgs holders built on them read and write call
 * arguments by name and by position. A lookup that matches nothing fails only when Value is read,
 * not at creation.
 */
namespace NearAop.Tests
{
    using System;
    using System.Reflection;
    using Xunit;

    /// <summary>
    /// Member lookup and the argument holders built on it.
    /// </summary>
    public class MemberLookupTests
    {
        /// <summary>
        /// Add is overloaded, so the parameter types select the (int, string) one.
        /// </summary>
        private static readonly MethodInfo AddTwo = typeof(Sample).GetMethod(nameof(Sample.Add), new[] { typeof(int), typeof(string) })!;

        [Fact]
        public void EachLookupFindsTheSameMember()
        {
            // The signature text is in MethodInfo.ToString form, as the check on the one-argument
            // overload confirms.
            var bySignature = AopParamInfo.CreateFactory(typeof(Sample), "Int32 Add(Int32, System.String)");
            Assert.Same(AddTwo, bySignature.GetMember<MethodInfo>());
            Assert.Same(AddTwo, AopParamInfo.CreateFactory(AddTwo).Value.MemberInfo);
            Assert.Equal("Add", bySignature.GetMemberName());
            // Asking for the wrong member kind gives null instead of throwing.
            Assert.Null(bySignature.GetMember<PropertyInfo>());
            Assert.Equal("Void Add(Int32)", AopParamInfo.CreateFactory(typeof(Sample), "Void Add(Int32)").Value.MemberInfo.ToString());

            var run = typeof(Sample).GetMethod(nameof(Sample.Run))!;
            Assert.Same(run, AopParamInfo.CreateFactory<Sample>(7).GetMember<MethodInfo>());

            // Creating either factory succeeds; the InvalidOperationException only comes when
            // Value is read.
            var unknownId = AopParamInfo.CreateFactory<Sample>(8);
            var unknownText = AopParamInfo.CreateFactory(typeof(Sample), "Add");
            Assert.Throws<InvalidOperationException>(() => unknownId.Value);
            Assert.Throws<InvalidOperationException>(() => unknownText.Value);
        }

        [Fact]
        public void MethodArgsHoldTheCallsArguments()
        {
            // The sender here is a Type, which GetSenderType returns as is; for an instance it
            // returns the object's type.
            var args = new MethodArgs<int, string>(AopParamInfo.CreateFactory(AddTwo), typeof(Sample));
            args.SetValue(5, "rent");
            Assert.Equal(new[] { "amount", "note" }, args.ParamNames);
            Assert.True(args.TrySetValue("amount", 7));
            Assert.True(args.TrySetValue(1, "food"));
            Assert.Equal(7, args.TryGetValue<int>(0));
            Assert.Equal("food", args.TryGetValue("note"));
            Assert.Equal(new object[] { 7, "food" }, args.ParamValues);
            // OutValue copies the slots back out in parameter order.
            args.OutValue(out var amount, out var note);
            Assert.Equal((7, "food"), (amount, note));
            Assert.False(args.IsVoid);
            Assert.Equal(typeof(Sample), args.GetSenderType());

            // An unknown name or out-of-range index makes setters return false and getters return
            // the given default or null. A mismatched value or requested type throws
            // InvalidCastException instead.
            Assert.False(args.TrySetValue("missing", 1));
            Assert.False(args.TrySetValue(2, 1));
            Assert.Equal(-1, args.TryGetValue("missing", -1));
            Assert.Null(args.TryGetValue(2));
            Assert.Throws<InvalidCastException>(() => args.TrySetValue("amount", "seven"));
            Assert.Throws<InvalidCastException>(() => args.TryGetValue<string>("amount"));

            var onVoid = new MethodArgs<int>(AopParamInfo.CreateFactory(typeof(Sample), "Void Add(Int32)"), new Sample());
            // The one-argument Add returns void, so IsVoid is true.
            Assert.True(onVoid.IsVoid);
            Assert.Equal(typeof(Sample), onVoid.GetSenderType());
        }

        [Fact]
        public void MethodArgsOfAPropertyThrowByNameOnly()
        {
            var name = typeof(Sample).GetProperty(nameof(Sample.Name))!;
            // Built on a property, the holder has no parameter names: index access falls back to
            // null or false, but a name lookup throws.
            var args = new MethodArgs<string>(AopParamInfo.CreateFactory(name), new Sample());
            Assert.Empty(args.ParamNames);
            Assert.Null(args.TryGetValue(0));
            Assert.False(args.TrySetValue(0, "a"));
            Assert.ThrowsAny<Exception>(() => args.TryGetValue("value"));
        }
    }
}
