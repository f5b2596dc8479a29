/// <summary>
/// A static singleton that is created once and hands out a single shared GameData and UserData.
/// UserData holds the coins and the current scene.
/// </summary>
public class Main
{
    static Main instance = new Main();
    GameData gameData = new GameData();
    UserData userData = new UserData();

    public static Main Sington() { return instance; }
    public GameData GetGameDate() { return gameData; }
    public UserData GetUserData() { return userData; }
}

public class UserData
{
    public int money;
    public string nowScene;
}
