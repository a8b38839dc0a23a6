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
            Assert.Contains("\"commandKey\": \"power\"", json);
            Assert.Contains("\"commandType\": \"control\"", json);
            Assert.Contains("\"parameters\": {", json);
            Assert.DoesNotContain("commandType", new RemoteCommandExecutionRequest("power").ToJson());

            Assert.True(request.Equals(new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "on" } })));
            Assert.False(request.Equals(new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "off" } })));
            Assert.False(request.Equals(new RemoteCommandExecutionRequest("reset", "control", request.Parameters)));
        }
    }
}
