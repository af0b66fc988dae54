/*
 * Checks that ExtensionAppException keeps the code, message and inner exception it is given, and
 * that the two-argument constructor leaves InnerException null.
 */
using System;
using Xunit;

namespace Calbevex.Personalization
{
    public class ExtensionAppExceptionTests
    {
        [Fact]
        public void CarriesCodeMessageAndInner()
        {
            var inner = new Exception();
            var e = new ExtensionAppException(7, "m", inner);
            Assert.Equal(7, e.ErrorCode);
            Assert.Equal("m", e.Message);
            Assert.Same(inner, e.InnerException);
            Assert.Null(new ExtensionAppException(7, "m").InnerException);
        }
    }
}
