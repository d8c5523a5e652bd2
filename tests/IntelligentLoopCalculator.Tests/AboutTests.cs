/*
 * Opens the About form and checks its captions, with the expected version built from the assembly.
 * It then makes opening the customer link fail by pointing PATH nowhere, and checks that the
 * failure is reported in a message box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IntelligentLoopCalculator.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsNameVersionAndCustomerAndALinkThatCannotOpenShowsTheError() => UiDriver.Run(() =>
        {
            var form = new AboutForm();
            form.Show();
            // The expected text follows the assembly's own numbers, for example 1.2.345 gives
            // "Version: 1.2 (Build: 345)".
            Version version = typeof(AboutForm).Assembly.GetName().Version;
            Assert.Equal("About", form.Text);
            Assert.Equal("Product name: IlCalculator", UiDriver.Field<Label>(form, "ProgramNameLabel").Text);
            Assert.Equal(string.Format("Version: {0}.{1} (Build: {2})", version.Major, version.Minor, version.Build), UiDriver.Field<Label>(form, "VersionLabel").Text);
            Assert.Equal("Northwind Instruments Ltd", UiDriver.Field<Label>(form, "CustomerNameLabel").Text);
            var link = UiDriver.Field<LinkLabel>(form, "CustomerURL");
            Assert.Equal("https://www.northwind-instruments.example/", link.Text);

            // With no program on the PATH to open it, the page cannot be opened.
            string path = Environment.GetEnvironmentVariable("PATH");
            string message = null;
            // The handler must be registered before the click, because the message box appears
            // during the click. The driver's Done flag shows that the box appeared.
            var driver = new UiDriver().WhenMessageBox(text => message = text);
            try
            {
                Environment.SetEnvironmentVariable("PATH", "/nonexistent");
                // OnLinkClicked is protected, so it is invoked through reflection. It raises
                // LinkClicked for the first link, as a real click would.
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            finally
            {
                // Restored in finally, so later tests in the same process see the original PATH
                // even if the invoke throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.True(driver.Done);
            Assert.Contains("The web page could not be opened.", message);
            form.Close();
        });
    }
}
