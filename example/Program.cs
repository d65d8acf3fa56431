// The start: does the engine's part for the login screen. It makes in code what the scene holds,
// wires the fields as the scene would, enables the objects and runs frames of simulated time.
// Usage: BINGO_CHANNEL=http://localhost:8000/ dotnet run --project example -- CLUB LOGIN PASSWORD
// BINGO_CHANNEL is the club lookup address (Session.channel); no address is written here.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    public static T Make<T>() where T : Component, new()
    {
        return new GameObject(typeof(T).Name).AddComponent<T>();
    }

    /// <summary>What the login scene holds, its fields wired as the scene would; not yet enabled.</summary>
    public static LoginController BuildLoginScreen()
    {
        MessageBox messages = Make<MessageBox>();
        messages.MessageText = Make<Text>();
        messages.OkButton = Make<Button>();

        PurchaseDialog purchase = Make<PurchaseDialog>();
        purchase.quantityInput = Make<InputField>();
        purchase.priceText = Make<Text>();
        purchase.descriptionText = Make<Text>();
        purchase.balanceText = Make<Text>();
        purchase.errorText = Make<Text>();
        purchase.cartelaNumberTexts = new Text[0];

        BingoController bingo = Make<BingoController>();
        LoginController login = Make<LoginController>();
        bingo.Messages = messages;
        bingo.Purchase = purchase;
        bingo.Login = login;
        purchase.cartelaController = bingo;

        login.Session = bingo;
        login.ClubInput = Make<InputField>();
        login.LoginInput = Make<InputField>();
        login.PasswordInput = Make<InputField>();
        login.ResellerInput = Make<InputField>();
        login.ClubDropdown = Make<Dropdown>();
        login.ResellerDropdown = Make<Dropdown>();
        login.ClubPanel = new GameObject("ClubPanel");
        login.ResellerPanel = new GameObject("ResellerPanel");
        login.AvatarPanel = new GameObject("AvatarPanel");
        login.AvatarImage = Make<OverlayPanel>();
        login.AvatarImage.Background = Make<RawImage>();
        login.LoginButtons = new Button[] { Make<Button>(), Make<Button>() };
        login.RememberToggle = Make<Toggle>();
        login.AvatarToggle = Make<Toggle>();
        login.StatusText = Make<Text>();
        login.DeviceIdText = Make<Text>();
        return login;
    }

    static void Main(string[] args)
    {
        Session.channel = Environment.GetEnvironmentVariable("BINGO_CHANNEL") ?? Session.channel;
        LoginController login = BuildLoginScreen();
        BingoController bingo = login.Session;
        MessageBox messages = bingo.Messages;

        bingo.gameObject.SetActive(true);
        login.gameObject.SetActive(true);
        MonoBehaviour.RunFrames(0.1f);

        login.ClubInput.text = args.Length > 0 ? args[0] : string.Empty;
        login.LoginInput.text = args.Length > 1 ? args[1] : string.Empty;
        login.PasswordInput.text = args.Length > 2 ? args[2] : string.Empty;
        login.doLogin();
        MonoBehaviour.RunFrames(2f);

        Console.WriteLine("status: " + login.StatusText.text);
        Console.WriteLine("club: " + login.ClubInput.text);
        if (messages.gameObject.activeSelf)
            Console.WriteLine("message: " + messages.MessageText.text);
        Console.WriteLine("login went through: " + Session.isLoggedIn + ", login failed: " + bingo.LoginFailed);
    }
}
