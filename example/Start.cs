#:project ../src/ModifyMaxPlayers.csproj
// BepInEx loads the plugin, then the game starts a server.
new modify_max_players.ModifyMaxPlayers().Awake();
new ZNet().Awake();
