using System;
using System.Collections.Generic;
using SYSADEX.SDK.Core.Auth;
using SYSADEX.SDK.DeviceConnect;
using SYSADEX.SDK.DeviceConnect.Model;

// Usage: DeviceConnectExample <base address> <auth key>
// Lists the user's devices, sends a command to the first one and polls the command's status.
var client = new DeviceConnectClient(args[0], new UserAuthKey(args[1]), null);

List<UserDeviceDetail> devices = client.GetDeviceList(null);
devices.ForEach(device => Console.Write(device));

var command = new RemoteCommandExecutionRequest("power", "control", new Dictionary<string, object> { { "power", "on" } });
CommandExecutionResponse execution = client.ExecuteRemoteCommand(devices[0].DeviceId, command);
Console.Write(execution);
Console.Write(client.GetCommandExecutionStatus(devices[0].DeviceId, execution.ExecutionId));
