/*
 * Keeps app-wide session values in static fields, with formatting and SHA-1 helpers. FormatAmount
 * formats a float using a decoded format string and culture, then removes a decoded substring.
 * HashWithSalt prefixes the input with a decoded string before hashing, while HashString hashes
 * the input as given. Both hash helpers return the lowercased hex digest with a decoded substring
 * removed. Init overwrites the pin set by its field initializer.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class Session : MonoBehaviour
{
	public static string FormatAmount(float value)
	{
		// The shared static culture is rebuilt on each call, and this is the only place that
		// writes it.
		Session.culture = new CultureInfo(StringDecoder.bgt(""));
		return value.ToString(StringDecoder.bgt("ig=="), Session.culture).Replace(StringDecoder.bgt("myQ="), string.Empty);
	}

	public static void Init()
	{
		Session.pin = StringDecoder.bgu("tA==");
	}

	public static string HashWithSalt(string input)
	{
		string message = StringDecoder.bgv("") + input;
		// ASCIIEncoding maps every non-ASCII character to '?', so inputs differing only in such
		// characters hash the same.
		ASCIIEncoding asciiencoding = new ASCIIEncoding();
		byte[] bytes = asciiencoding.GetBytes(message);
		SHA1CryptoServiceProvider sha1CryptoServiceProvider = new SHA1CryptoServiceProvider();
		// BitConverter.ToString gives 20 uppercase hex pairs joined by hyphens for a SHA-1 digest.
		// ToLower and the Replace below shape it into the returned string.
		string text = BitConverter.ToString(sha1CryptoServiceProvider.ComputeHash(bytes));
		return text.ToLower().Replace(StringDecoder.bgv("vQ=="), string.Empty);
	}

	public static string HashString(string input)
	{
		ASCIIEncoding asciiencoding = new ASCIIEncoding();
		byte[] bytes = asciiencoding.GetBytes(input);
		SHA1CryptoServiceProvider sha1CryptoServiceProvider = new SHA1CryptoServiceProvider();
		string text = BitConverter.ToString(sha1CryptoServiceProvider.ComputeHash(bytes));
		return text.ToLower().Replace(StringDecoder.bgw("Lg=="), string.Empty);
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	/// <summary>
	/// These statics live for the whole app run and are shared by every caller, with no locking.
	/// </summary>
	public static int purchaseOrder;

	public static string User = string.Empty;

	public static string password = string.Empty;

	public static string deviceId = StringDecoder.bgx("xDAyMDMwNDA1MA==");

	public static string accessKey = StringDecoder.bgx("");

	public static string version = StringDecoder.bgx("wy43Ng==");

	public static string region = StringDecoder.bgx("");

	public static string nickname = string.Empty;

	public static int points;

	public static string token;

	public static bool hasAvatar;

	public static Texture avatar;

	public static string salt = StringDecoder.bgx("");

	public static string pin = StringDecoder.bgx("xQ==");

	public static string serverUrl = StringDecoder.bgx("");

	public static string endpoint = StringDecoder.bgx("");

	public static string channel = StringDecoder.bgx("");

	public static string clubLabel = StringDecoder.bgx("");

	public static float speed;

	public static bool isLoggedIn;

	public static string lastMessage;

	public static string lastError;

	private static CultureInfo culture;
}
