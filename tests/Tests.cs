/*
 * Checks that the player limit in the plugin's config file reaches a server that starts after the
 * plugin's Awake.
 */
#:package xunit.v3@3.2.2
#:project ../src/ModifyMaxPlayers.csproj
// Both jobs, as BepInEx and the game join them.
using modify_max_players;
using Xunit;

public class PluginTests
{
    [Fact]
    public void ServerStartsWithTheConfiguredLimit() {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        Directory.CreateDirectory("BepInEx/config");
        // The value 24 differs from the stub ZNet's default of 10, so a pass shows the file was
        // read.
        File.WriteAllText("BepInEx/config/kestrel.modify-max-players.cfg", "[Players]\nLimit = 24");
        new ModifyMaxPlayers().Awake();
        var server = new ZNet();
        server.Awake();
        Assert.Equal(24, server.m_serverPlayerLimit);
    }
}
