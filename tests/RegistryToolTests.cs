/*
 * Round-trips text, integer, boolean and byte-array values through RegistryTool under a test key
 * in the current user hive. It also checks the defaults for absent values and for text that parses
 * as neither number nor boolean, then deletes the key tree.
 */
using Galvefen;
using Microsoft.Win32;
using Xunit;

namespace CeVncConfig.Tests
{
    public class RegistryToolTests
    {
        const string App = "CeVncConfig.Tests";

        [Fact]
        public void SavedSettingsLoadBackUntilDeleted()
        {
            RegistryTool.SaveConfig(App, "Keep", "Text", "+10.0.0.0/255.0.0.0");
            RegistryTool.SaveConfig(App, "Keep", "Number", 42);
            RegistryTool.SaveConfig(App, "Keep", "Flag", true);
            RegistryTool.SaveConfig(App, "Keep", "Bytes", new byte[] { 1, 2, 3 });

            Assert.Equal("+10.0.0.0/255.0.0.0", RegistryTool.LoadConfig(App, "Keep", "Text", ""));
            Assert.Equal(42, RegistryTool.LoadConfig(App, "Keep", "Number", 0));
            Assert.True(RegistryTool.LoadConfig(App, "Keep", "Flag", false));
            Assert.Equal(new byte[] { 1, 2, 3 }, RegistryTool.LoadConfig(App, "Keep", "Bytes", new byte[0]));
            Assert.Equal(7, RegistryTool.LoadConfig(App, "Keep", "Missing", 7));

            // Once the value is removed, LoadConfig falls back to the supplied default again.
            RegistryTool.DeleteSubKeyValue(Registry.CurrentUser, App, "Keep", "Number");
            Assert.Equal(7, RegistryTool.LoadConfig(App, "Keep", "Number", 7));

            Registry.CurrentUser.DeleteSubKeyTree(App);
        }

        [Fact]
        public void TextThatIsNoNumberOrBooleanLoadsAsZeroOrFalse()
        {
            RegistryTool.SaveConfig(App, "Text", "Number", "abc");

            // The stored "abc" reads as 0 for an int and as false for a bool, not as the supplied
            // defaults.
            Assert.Equal(0, RegistryTool.LoadConfig(App, "Text", "Number", 5));
            Assert.False(RegistryTool.LoadConfig(App, "Text", "Number", true));

            Registry.CurrentUser.DeleteSubKeyTree(App);
        }
    }
}
