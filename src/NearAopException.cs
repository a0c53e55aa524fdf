/*
 * Exception type for library errors, optionally wrapping the exception that caused them.
 */
using System;

namespace NearAop;

public class NearAopException : Exception
{
    public NearAopException(string errMsg) : base(errMsg)
    { }

    public NearAopException(string errMsg, Exception exception) : base(errMsg, exception)
    { }
}
