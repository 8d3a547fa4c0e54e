// The host: plays Unity's part for the game's scripts. It builds the prefabs and the scene that the
// editor would hold, runs the frames and gives the player's clicks and typing, read from standard
// input. It holds no game logic.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    static readonly List<GameObject> windows = new List<GameObject>();

    /// <summary>
    /// Loads the scene named by the first argument, then runs one command a line: click NAME,
    /// type NAME TEXT, wait SECONDS.
    /// </summary>
    public static void Main(string[] args)
    {
        Load(args.Length > 0 ? args[0] : "");
        System.Console.WriteLine(Screen());
        string line;
        while ((line = System.Console.ReadLine()) != null)
            System.Console.WriteLine(Command(line));
    }

    /// <summary>
    /// Adds the prefabs, builds the window scene ("windows") or else the main scene, and runs the
    /// first two frames: one starts the scripts, the next brings in what they load.
    /// </summary>
    public static void Load(string scene)
    {
        GameObject canvas = Prefab("Canvas");
        Child(canvas, "Bot");
        Child(canvas, "Mid");
        Panel<Bg>("SignUpButton");
        Panel<Option>("SignUpButton");
        Panel<StopBar>("SignUpButton");
        Panel<FallBar>("SignUpButton");
        Panel<PassBar>("SignUpButton");
        Panel<SignUp>("SignUpButton");
        Panel<Login>("LoginButton");
        Panel<SelectMode>("OnlineButton", "SingleButton");
        Panel<BeginBar>("beginbtn");
        Panel<WaitBar>("close");
        Panel<SelectLevel>("level_enable");
        Panel<GameBar>("StopButton", "WinButton", "FallButton");

        windows.Clear();
        if (scene == "windows")
            Windows();
        else
            new GameObject("Main").AddComponent<global::Main>().game = GameWindow(null);
        Engine.Frame(0);
        Engine.Frame(0);
    }

    /// <summary>
    /// Carries out one command, runs one frame that takes no time and names what is on screen.
    /// </summary>
    public static string Command(string line)
    {
        string[] words = line.Split(' ', 3);
        if (words[0] == "click")
            Object.FindObjectsOfType<Button>().FirstOrDefault(button => button.name == words[1])?.onClick.Invoke();
        else if (words[0] == "type")
            Object.FindObjectsOfType<Text>().FirstOrDefault(text => text.name == words[1])?.text = words.Length > 2 ? words[2] : "";
        else if (words[0] == "wait")
            for (int i = 0; i < int.Parse(words[1]); i++)
                Engine.Frame(1);
        Engine.Frame(0);
        return Screen();
    }

    /// <summary>
    /// The shown panels and the active windows, then each Text that shows and each active Image's
    /// sprite.
    /// </summary>
    public static string Screen()
    {
        IEnumerable<string> shown = Object.FindObjectsOfType<BasePanel>().Select(panel => panel.name.Replace("(Clone)", ""))
            .Concat(windows.Where(window => window.activeInHierarchy).Select(window => window.name))
            .Concat(Object.FindObjectsOfType<Text>().Select(text => text.name + " \"" + text.text + "\""))
            .Concat(Object.FindObjectsOfType<Image>().Select(image => image.name + " <" + image.sprite?.name + ">"));
        return string.Join(", ", shown);
    }

    static void Windows()
    {
        GameObject loginWindow = Window("LoginWindow", null);
        GameObject signUpWindow = Window("SignUpWindow", null);
        GameObject modeWindow = Window("ModeWindow", null);
        GameObject levelWindow = Window("LevelWindow", null);
        GameObject gameWindow = GameWindow(levelWindow);

        LoginButton login = Button<LoginButton>(loginWindow, "Login");
        login.userName = Text(loginWindow, "UserName");
        login.password = Text(loginWindow, "Password");
        login.nextWindow = modeWindow;
        login.thisWindow = loginWindow;
        ToSignUpButton toSignUp = Button<ToSignUpButton>(loginWindow, "ToSignUp");
        toSignUp.nextWindow = signUpWindow;
        toSignUp.thisWindow = loginWindow;

        SignUpButton signUp = Button<SignUpButton>(signUpWindow, "SignUp");
        signUp.userName = Text(signUpWindow, "NewName");
        signUp.password = Text(signUpWindow, "NewPassword");
        signUp.repassword = Text(signUpWindow, "RePassword");
        signUp.nextWindow = loginWindow;
        signUp.thisWindow = signUpWindow;

        SignleModeButton single = Button<SignleModeButton>(modeWindow, "Single");
        single.nextWindow = levelWindow;
        single.thisWindow = modeWindow;
        OnlineModeButton online = Button<OnlineModeButton>(modeWindow, "Online");
        online.gameObject.AddComponent<Image>();
        Text(online.gameObject, "MatchingTime");
        online.disMatching = new Sprite { name = "disMatching" };
        online.matching = new Sprite { name = "matching" };

        LevelButton level = Button<LevelButton>(levelWindow, "Level");
        level.nextWindow = gameWindow;
        level.thisWindow = levelWindow;
        loginWindow.SetActive(true);
    }

    /// <summary>
    /// The game window, inactive: a clock, Stop and its PauseWindow with GoOn, and Exit where a
    /// levelWindow lies outside the game.
    /// </summary>
    static GameObject GameWindow(GameObject levelWindow)
    {
        GameObject gameWindow = Window("GameWindow", null);
        GameObject clock = Child(gameWindow, "Clock");
        clock.AddComponent<Text>();
        clock.AddComponent<TimeCount>();
        GameObject pauseWindow = Window("PauseWindow", gameWindow);

        StopButton stop = Button<StopButton>(gameWindow, "Stop");
        stop.TimeCount = clock;
        stop.nextWindow = pauseWindow;
        GoOnButton goOn = Button<GoOnButton>(pauseWindow, "GoOn");
        goOn.thisWindow = pauseWindow;
        goOn.TimeCount = clock;
        if (levelWindow != null)
        {
            ExitButton exit = Button<ExitButton>(pauseWindow, "Exit");
            exit.thisWindow = pauseWindow;
            exit.parentWindow = gameWindow;
            exit.nextWindow = levelWindow;
        }
        return gameWindow;
    }

    static GameObject Prefab(string name)
    {
        GameObject prefab = new GameObject(name);
        Engine.AddAsset("UI/" + name, prefab);
        return prefab;
    }

    static void Panel<T>(params string[] buttons) where T : BasePanel
    {
        GameObject panel = Prefab(typeof(T).Name);
        panel.AddComponent<T>();
        foreach (string button in buttons)
            Child(panel, button).AddComponent<Button>();
    }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name);
        if (parent != null)
            child.transform.parent = parent.transform;
        return child;
    }

    static GameObject Window(string name, GameObject parent)
    {
        GameObject window = Child(parent, name);
        window.SetActive(false);
        windows.Add(window);
        return window;
    }

    static T Button<T>(GameObject window, string name) where T : Component
    {
        GameObject button = Child(window, name);
        button.AddComponent<Button>();
        return button.AddComponent<T>();
    }

    static Text Text(GameObject parent, string name)
    {
        return Child(parent, name).AddComponent<Text>();
    }
}
