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

	public void SetRows(int a)
	{
		this.rows = a;
	}

	public int GetColumns()
	{
		return this.columns;
	}

	public void SetColumns(int a)
	{
		this.columns = a;
	}

	public string GetLabel()
	{
		return this.label;
	}

	public void SetLabel(string a)
	{
		this.label = a;
	}

	public float GetPrice()
	{
		return this.price;
	}

	public void SetPrice(float a)
	{
		this.price = a;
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

	public void SetFirstName(string a)
	{
		this.firstName = a;
	}

	public string GetLastName()
	{
		return this.lastName;
	}

	public void SetLastName(string a)
	{
		this.lastName = a;
	}

	public string GetEmail()
	{
		return this.email;
	}

	public void SetEmail(string a)
	{
		this.email = a;
	}

	public string[] GetTags()
	{
		return this.tags;
	}

	public void SetTags(string[] a)
	{
		this.tags = a;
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

	public void SetToken(string a)
	{
		this.token = a;
	}

	private string firstName;

	private string lastName;

	private string email;

	private string[] tags;

	private string token;
}

public class PurchaseDialog : MonoBehaviour
{
	public void Show(float a, float b, string c, string d, string[] e, bool f)
	{
		base.gameObject.SetActive(true);
		this.descriptionText.text = LocalizedStrings.GetLabel21() + StringDecoder.bgp("+Q==") + c;
		this.balanceText.text = this.FormatMoney(a);
		this.priceText.text = this.FormatMoney(b);
		for (int i = 0; i < e.Length; i++)
		{
			this.cartelaNumberTexts[i].text = e[i];
		}
		this.cartelaType = c;
		this.unitPrice = b;
		this.flag = f;
		this.saldo = a;
	}

	public void setQnt(int a)
	{
		this.quantity = a;
		this.quantityInput.text = a.ToString();
		float num = this.unitPrice * this.quantity;
		this.errorText.enabled = (num > this.saldo);
	}

	public void cancelaCompra()
	{
		this.cartelaController.cancelaCompraCartela();
	}

	public void comfirmaCompra()
	{
		int.TryParse(this.quantityInput.text, out this.quantity);
		if (this.quantity > 0 && this.quantity < 51)
		{
			float num = this.unitPrice * this.quantity;
			if (num <= this.saldo)
			{
				this.cartelaController.ChooseCard(this.quantity, this.cartelaType, num, this.flag);
			}
			else
			{
				this.errorText.enabled = true;
			}
		}
		else
		{
			this.errorText.text = StringDecoder.bgq("eXNjb2xoYSB1bSB2YWxvciBlbnRyZSAxIGUgNTA=");
			this.errorText.enabled = true;
		}
	}

	private string FormatMoney(float a)
	{
		this.culture = new CultureInfo(StringDecoder.bgr(""));
		return a.ToString(StringDecoder.bgr("AA=="), this.culture).Replace(StringDecoder.bgr("ESQ="), string.Empty);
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
