/*
 * Checks that the command request and device detail models produce the expected JSON text and
 * compare by value, including the entries of their dictionaries.
 */
using System.Collections.Generic;
using SYSADEX.SDK.DeviceConnect.Model;
using Xunit;

namespace SYSADEX.SDK.DeviceConnect.Tests
{
    public class ModelTests
    {
        [Fact]
        public void RequestGivesWireJsonAndComparesByValue()
        {
            var request = new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "on" } });

            string json = request.ToJson();
            // The expected text has a space after each colon, so these checks depend on the exact
            // spacing that ToJson produces.
            Assert.Contains("\"commandKey\": \"power\"", json);
            Assert.Contains("\"commandType\": \"control\"", json);
            Assert.Contains("\"parameters\": {", json);
            // A request built from only a command key must leave commandType out of its JSON.
            Assert.DoesNotContain("commandType", new RemoteCommandExecutionRequest("power").ToJson());

            // A separately built dictionary with the same entries, so equality and hash codes must
            // follow dictionary contents.
            var same = new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "on" } });
            Assert.True(request.Equals(same));
            Assert.Equal(request.GetHashCode(), same.GetHashCode());
            // Missing parameters and a changed parameter value must each break equality.
            Assert.False(request.Equals(new RemoteCommandExecutionRequest("power", "control")));
            Assert.False(request.Equals(new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "off" } })));
            // This reuses the same Parameters instance, so only the command key differs.
            Assert.False(request.Equals(new RemoteCommandExecutionRequest("reset", "control", request.Parameters)));

            var detail = new UserDeviceDetail("lock-1", "lock", Metadata: new Dictionary<string, object> { { "floor", 1 } });
            var sameDetail = new UserDeviceDetail("lock-1", "lock", Metadata: new Dictionary<string, object> { { "floor", 1 } });
            Assert.True(detail.Equals(sameDetail));
            Assert.Equal(detail.GetHashCode(), sameDetail.GetHashCode());
            // Leaving out Metadata makes the details unequal.
            Assert.False(detail.Equals(new UserDeviceDetail("lock-1", "lock")));
        }
    }
}
