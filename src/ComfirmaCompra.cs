/*
 * Holds plain data objects for a card purchase and a user profile, plus a Unity dialog that
 * confirms buying cards. Show fills the dialog's labels and stores the balance, unit price, card
 * type and flag. setQnt and comfirmaCompra then check the quantity against that stored balance. On
 * a valid confirmation the dialog passes the quantity, type, total and flag to the
 * BingoController, and cancel goes straight to it. Show must run before the quantity methods,
 * otherwise price and balance are still zero.
 */
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public class CartelaPurchase
{
	public int key
	{
		get;
		set;
	}

	public int GetRows()
	{
		return this.rows;
	}

	public void SetRows(int value)
	{
		this.rows = value;
	}

	public int GetColumns()
	{
		return this.columns;
	}

	public void SetColumns(int value)
	{
		this.columns = value;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string value)
	{
		this.label = value;
	}

	public float GetPrice()
	{
		return this.price;
	}

	public void SetPrice(float value)
	{
		this.price = value;
	}

	private int rows;

	private int columns;

	private string label;

	private float price;

	public List<ExtendedCard> cartelas
	{
		get;
		set;
	}
}

public class UserProfile
{
	public string GetFirstName()
	{
		return this.firstName;
	}

	public void SetFirstName(string value)
	{
		this.firstName = value;
	}

	public string GetLastName()
	{
		return this.lastName;
	}

	public void SetLastName(string value)
	{
		this.lastName = value;
	}

	public string GetEmail()
	{
		return this.email;
	}

	public void SetEmail(string value)
	{
		this.email = value;
	}

	public string[] GetTags()
	{
		return this.tags;
	}

	public void SetTags(string[] value)
	{
		this.tags = value;
	}

	public string data
	{
		get;
		set;
	}

	public string GetToken()
	{
		return this.token;
	}

	public void SetToken(string value)
	{
		this.token = value;
	}

	private string firstName;

	private string lastName;

	private string email;

	private string[] tags;

	private string token;
}

public class PurchaseDialog : MonoBehaviour
{
	/// <summary>
	/// Precondition: cartelaNumbers must not have more entries than cartelaNumberTexts, or the loop
	/// indexes past the end of the text array.
	/// </summary>
	public void Show(float saldo, float unitPrice, string cartelaType, string d, string[] cartelaNumbers, bool flag)
	{
		// Activating the object runs OnEnable if it was inactive, which resets the quantity field
		// before the labels are filled.
		base.gameObject.SetActive(true);
		this.descriptionText.text = LocalizedStrings.GetLabel21() + StringDecoder.bgp("+Q==") + cartelaType;
		this.balanceText.text = this.FormatMoney(saldo);
		this.priceText.text = this.FormatMoney(unitPrice);
		for (int i = 0; i < cartelaNumbers.Length; i++)
		{
			this.cartelaNumberTexts[i].text = cartelaNumbers[i];
		}
		this.cartelaType = cartelaType;
		this.unitPrice = unitPrice;
		this.flag = flag;
		this.saldo = saldo;
	}

	/// <summary>
	/// The error text is on exactly when the total exceeds the balance. For example, 2.5 × 4 = 10
	/// against a balance of 8 turns it on. The method changes only visibility and never the
	/// message, so any earlier range message stays.
	/// </summary>
	public void setQnt(int quantity)
	{
		this.quantity = quantity;
		this.quantityInput.text = quantity.ToString();
		float total = this.unitPrice * this.quantity;
		this.errorText.enabled = (total > this.saldo);
	}

	public void cancelaCompra()
	{
		this.cartelaController.cancelaCompraCartela();
	}

	public void comfirmaCompra()
	{
		// The quantity is re-read from the input field instead of the stored value. Text that
		// fails to parse sets it to 0, which the range check below rejects.
		int.TryParse(this.quantityInput.text, out this.quantity);
		// Only 1 to 50 inclusive passes.
		if (this.quantity > 0 && this.quantity < 51)
		{
			float total = this.unitPrice * this.quantity;
			// A total equal to the balance is accepted, e.g. 5 cards at 2 against a balance of 10.
			if (total <= this.saldo)
			{
				this.cartelaController.ChooseCard(this.quantity, this.cartelaType, total, this.flag);
			}
			else
			{
				// This keeps whatever message the error text already holds.
				this.errorText.enabled = true;
			}
		}
		else
		{
			this.errorText.text = StringDecoder.bgq("eXNjb2xoYSB1bSB2YWxvciBlbnRyZSAxIGUgNTA=");
			this.errorText.enabled = true;
		}
	}

	private string FormatMoney(float value)
	{
		// A new CultureInfo is built on every call and kept in the field.
		this.culture = new CultureInfo(StringDecoder.bgr(""));
		return value.ToString(StringDecoder.bgr("AA=="), this.culture).Replace(StringDecoder.bgr("ESQ="), string.Empty);
	}

	private void OnEnable()
	{
		this.quantityInput.text = StringDecoder.bgs("gA==");
	}

	private void Update()
	{
	}

	public BingoController cartelaController;

	public InputField quantityInput;

	public Text priceText;

	public Text descriptionText;

	public Text balanceText;

	public Text errorText;

	public Text[] cartelaNumberTexts;

	private CultureInfo culture;

	private int quantity;

	private string cartelaType;

	private float unitPrice;

	private bool flag;

	private float saldo;
}
