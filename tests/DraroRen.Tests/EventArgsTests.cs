/*
 * Checks that a BoolEventArgs sent through an event handler exposes its payload both as a typed
 * bool and through the non-generic object Data view.
 */
using System;
using Xunit;

namespace DraroRen.Tests
{
    public class EventArgsTests
    {
        [Fact]
        public void BoolPayloadReadsBackThroughGenericAndObjectData()
        {
            IGenericEventArgs<bool> received = null;
            EventHandler<BoolEventArgs> onChanged = (sender, e) => received = e;

            onChanged(this, new BoolEventArgs(true));

            Assert.True(received.Data);
            Assert.Equal(true, ((IGenericEventArgs)received).Data);
        }
    }
}
