/*
 * Maps a method's parameter names to their zero-based positions and back. AopParamInfo builds it
 * lazily from its member; when that member is not a method, ParamNames stays empty, no dictionary
 * exists, and both TryGet overloads throw through EmptyCheck.
 */
namespace NearAop
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    internal class ParamNameMapping
    {
        #region field
        public string[] ParamNames { get; } = new string[0];
        private readonly IDictionary<string, int>? nameMap;
        #endregion

        #region constructor
        public ParamNameMapping(MethodInfo? methodInfo)
        {
            // For a null MethodInfo, for example a property member, ParamNames stays empty and
            // nameMap stays null.
            if (null == methodInfo) return;

            ParamNames = GetParamNames(methodInfo);
            nameMap = GetNameMap();
        }

        private string[] GetParamNames(MethodInfo methodInfo)
        {
            return methodInfo.GetParameters().Select(x => x.Name).ToArray();
        }

        private IDictionary<string, int> GetNameMap()
        {
            // Pairs each name with its position, so parameters (a, b) map a to 0 and b to 1.
            return (from name in ParamNames.Select((name, index) => new { name, index })
                    select new { name = name.name, index = name.index })
                    .ToDictionary(x => x.name, x => x.index);
        }
        #endregion

        #region method

        public bool TryGet(string name, out int index)
        {
            EmptyCheck();
            return nameMap.TryGetValue(name, out index);
        }

        public bool TryGet(int index, out string name)
        {
            EmptyCheck();
            // An index at or past the end gives an empty name and a false result.
            name = index < ParamNames.Length ? ParamNames[index] : string.Empty;
            return name != string.Empty;
        }

        private void EmptyCheck()
        {
            if (null != nameMap) return;
            throw new Exception("MethodInfo = null");
        }
        #endregion
    }
}
