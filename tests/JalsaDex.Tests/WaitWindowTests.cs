/*
 * Checks that WaitWindow.Show runs the given worker with the passed arguments, hands back what the
 * worker stores in e.Result, and lets an exception thrown by the worker reach the caller.
 */
using System;
using Cybeno;
using Xunit;

namespace JalsaDex.Tests
{
    public class WaitWindowTests
    {
        [Fact]
        public void ShowRunsTheWorkerWithItsArgumentsAndReturnsItsResult()
        {
            object result = WaitWindow.Show((sender, e) => e.Result = (int)e.Arguments[0] * 2, "Working", 21);

            Assert.Equal(42, result);
        }

        [Fact]
        public void AnExceptionOfTheWorkerReachesTheCaller()
        {
            Exception error = Assert.ThrowsAny<Exception>(() => WaitWindow.Show((sender, e) => throw new InvalidOperationException("broken"), "Working"));

            Assert.Contains("broken", error.Message);
        }
    }
}
