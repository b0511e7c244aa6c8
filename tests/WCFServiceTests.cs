/*
 * Runs WCFHost.exe and WCFClient.exe together under mono. From their console output it checks that
 * the client reaches the PerCall, PerSession and Single services and that each greeting comes
 * back. It also calls ClassOverLoading directly to check its three overloads.
 */
using System;
using System.Linq;
using WCFService;
using Xunit;

namespace Tests
{
    public class WCFServiceTests
    {
        [Fact]
        public void WCFClientCallsEveryServiceThatWCFHostOpens()
        {
            using (var host = new MonoProgram("WCFHost.exe"))
            {
                // The client starts only after the host reports that it is open.
                host.WaitFor("WCFServiceOverLoading Host is runing! and state is Opened");
                using (var client = new MonoProgram("WCFClient.exe"))
                {
                    Assert.Equal(0, client.WaitForExit());

                    foreach (string kind in new[] { "PerCall", "PerSession", "Single" })
                    {
                        Assert.Contains(" WCFService" + kind + "Proxy calls at:", client.Output);
                        host.WaitFor(" WCFService" + kind + " SayHello at:");
                        // The 36 hex digits and hyphens match a GUID in its standard string form.
                        Assert.Matches("WCFService" + kind + "[0-9a-f-]{36} is Created at:", host.Output);
                    }
                    string none = "Hello! This an overloading demo for WCF Service ... ";
                    string name = "Hello! Frank Xu, This an overloading demo for WCF Service ...";
                    string[] lines = client.Output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                    // Skip(3) drops the first three output lines. The remaining six are the
                    // greetings in order: the no-name form, then the named form twice, then the
                    // whole pattern again.
                    Assert.Equal(new[] { none, name, name, none, name, name }, lines.Skip(3));
                }
                // Waits for the host's own greeting line before stopping it.
                host.WaitFor("Hello! Frank    Xu,This an overloading demo WCF Service...");
                Assert.Equal(0, host.Stop());
            }
        }

        [Fact]
        public void ClassOverLoadingAnswersEachOverload()
        {
            ClassOverLoading overLoading = new ClassOverLoading();

            Assert.Equal("Hello,This an C# class overloading demo", overLoading.SayHelloOverLoading());
            Assert.Equal("Hello:FrankThis an C# class overloading demo", overLoading.SayHelloOverLoading("Frank"));
            Assert.Equal("Hello:FrankXuThis an C# class overloading demo", overLoading.SayHelloOverLoading("Frank", "Xu"));
        }
    }
}
