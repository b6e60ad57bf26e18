/*
 * Exception for a colour code that is not supported; the message quotes the code.
 */
using System;

namespace Brabenia.Domain.Exceptions
{
    public class UnsupportedColourException : Exception
    {
        public UnsupportedColourException(string code) : base($"Colour \"{code}\" is unsupported.") { }
    }
}
