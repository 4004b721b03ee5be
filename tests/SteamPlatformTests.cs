/*
 * Runs SteamPlatform's non-public lifecycle methods through reflection and checks what the stubs
 * print to the console. Each test runs Initialize first, then reads the exact console text.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Platform.Tests
{
    // Shares SteamPlatform's static state: each test is right in any order.
    public class SteamPlatformTests
    {
        private static string Call(string method)
        {
            var output = new StringWriter();
            // Each call gets a fresh writer, so the returned text holds only this call's output.
            Console.SetOut(output);
            // For a static method, reflection ignores the target argument.
            typeof(SteamPlatform).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance).Invoke(SteamPlatform.Instance, null);
            // Trim drops WriteLine's trailing newline, so Equal and EndsWith compare exact text.
            return output.ToString().Trim();
        }

        [Fact]
        public void InitializeStartsSteamOnceWithTheAppId()
        {
            var withoutId = Call("Initialize");
            Assert.Contains("No Steam app id was provided.", withoutId);
            Assert.DoesNotContain("Init(", withoutId);
            SteamPlatform.SetSteamAppId(480);
            Assert.EndsWith("SteamClient.Init(480, False)", Call("Initialize"));
            // A repeated Initialize must not start Steam again.
            Assert.DoesNotContain("Init(", Call("Initialize"));
        }

        [Fact]
        public void UpdateRunsCallbacks()
        {
            Call("Initialize");
            Assert.Equal("SteamClient.RunCallbacks()", Call("Update"));
        }

        [Fact]
        public void OnDestroyShutsSteamDown()
        {
            Call("Initialize");
            Assert.Equal("SteamClient.Shutdown()", Call("OnDestroy"));
        }
    }
}
