/*
 * Serves user-facing text for a Unity app in one of three language slots, chosen by the shared
 * static LanguageIndex. SetLanguage, or a direct write to the field, stores the index. Every label
 * getter reads it at call time, hands a fixed literal to the StringDecoder method with its own
 * number, and returns that result unchanged. Nothing is cached, so a changed index affects the
 * next call but not strings a caller already holds. In the label getters, index 0 and 1 have
 * explicit branches, and any other value, including 2 or a negative number, falls through to a
 * final return that serves as the third slot.
 */
using System;
using UnityEngine;

/// <summary>
/// Derives from MonoBehaviour, but every text member is static, so callers reach it through the
/// type name and need no instance placed in a scene.
/// </summary>
public class LocalizedStrings : MonoBehaviour {

	/// <summary>
	/// Language slot read by every getter on each call. As a static int it starts at 0, so index 0
	/// text is returned until something writes it. Label getters test only 0 and 1 and send every
	/// other value to their final return. GetOptionLabels also tests 2 and gives null slots for
	/// anything else.
	/// </summary>
	public static int LanguageIndex;

	/// <summary>
	/// Stores the index with no range check. For example, SetLanguage(7) makes every label getter
	/// take its final return and makes GetOptionLabels return five nulls. Assigning LanguageIndex
	/// directly has the same effect.
	/// </summary>
	public static void SetLanguage(int index)
	{
		LocalizedStrings.LanguageIndex = index;
	}

	/// <summary>
	/// Returns a five-element array for category a (0, 1 or 2) in the current language. The if
	/// blocks are not chained with else, but their conditions exclude each other, so at most one
	/// array literal replaces the default. Trace: a = 1 with LanguageIndex = 2 skips the a == 0
	/// block, enters the a == 1 block, takes its LanguageIndex == 2 branch and returns that
	/// branch's five DecodeOptionLabels results.
	/// </summary>
	public static String[] GetOptionLabels(int a)
	{
		// Default result when no branch matches: five null entries. For example, a = 3, or a = 0
		// with LanguageIndex = 4, returns this array, so callers always get Length 5 but must cope
		// with null elements.
		String[] labels = new String[5];
		if(a==0)
		{
			if(LanguageIndex==0)
			{
				// Each slot is decoded separately through DecodeOptionLabels on every call. A new
				// array is built each time, so a caller may change its copy without affecting
				// later calls.
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBQUsOKTUlP"), StringDecoder.DecodeOptionLabels("+yBQUsOKTUlP"), StringDecoder.DecodeOptionLabels("+iBQUsOKTUlP"), StringDecoder.DecodeOptionLabels("/SBQUsOKTUlP"), StringDecoder.DecodeOptionLabels("/CBQUsOKTUlP")};
			}
			if(LanguageIndex==1)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBQUklaRQ=="), StringDecoder.DecodeOptionLabels("+yBQUklaRQ=="), StringDecoder.DecodeOptionLabels("+iBQUklaRQ=="), StringDecoder.DecodeOptionLabels("/SBQUklaRQ=="), StringDecoder.DecodeOptionLabels("/CBQUklaRQ==")};
			}
			if(LanguageIndex==2)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBQUkVNSU8="), StringDecoder.DecodeOptionLabels("+yBQUkVNSU8="), StringDecoder.DecodeOptionLabels("+iBQUkVNSU8="), StringDecoder.DecodeOptionLabels("/SBQUkVNSU8="), StringDecoder.DecodeOptionLabels("/CBQUkVNSU8=")};
			}
		}

		// Category 1 is tested even after the a == 0 block has run, which is harmless because a
		// cannot equal both. Like category 0, it has no fallback branch for other language values.
		if (a ==1)
		{
			if(LanguageIndex==0)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBMSU5IQQ=="), StringDecoder.DecodeOptionLabels("+yBMSU5IQQ=="), StringDecoder.DecodeOptionLabels("+iBMSU5IQVM="), StringDecoder.DecodeOptionLabels("/SBMSU5IQVM="), StringDecoder.DecodeOptionLabels("")};
			}
			if(LanguageIndex==1)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBMSU5F"), StringDecoder.DecodeOptionLabels("+yBMSU5FUw=="), StringDecoder.DecodeOptionLabels("+iBMSU5FUw=="), StringDecoder.DecodeOptionLabels("/SBMSU5FUw=="), StringDecoder.DecodeOptionLabels("")};
			}
			if(LanguageIndex==2)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("+CBMw41ORUE="), StringDecoder.DecodeOptionLabels("+yBMw41ORUFT"), StringDecoder.DecodeOptionLabels("+iBMw41ORUFT"), StringDecoder.DecodeOptionLabels("/SBMw41ORUFT"), StringDecoder.DecodeOptionLabels("")};
			}
		}

		// Category 2 block. A LanguageIndex outside 0 to 2 leaves the default array of nulls in
		// place here as well.
		if (a ==2)
		{
			if(LanguageIndex==0)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("hUlOSEE="), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels("hUlOSEEgVFJJUExB"), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels("")};
			}
			if(LanguageIndex==1)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("hUlORQ=="), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels("")};
			}
			if(LanguageIndex==2)
			{
				labels = new String[] {StringDecoder.DecodeOptionLabels("hcONTkVB"), StringDecoder.DecodeOptionLabels("jU9CTEUgTMONTkVB"), StringDecoder.DecodeOptionLabels(""), StringDecoder.DecodeOptionLabels("hcONTkVBIENVw4FEUlVQTEU="), StringDecoder.DecodeOptionLabels("")};
			}
		}

		// The result is either one of the nine branch arrays or the default array, never a null
		// reference itself.
		return labels;
	}

	/// <summary>
	/// Only index 0 is tested here. Index 1 and every other value share the second literal, so
	/// LanguageIndex 1 and 2 give the same result.
	/// </summary>
	public static String GetLabel01()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel01("Z2xvYmFs");
		}
		return StringDecoder.DecodeLabel01("EkFDS1BPVA==");
	}

	/// <summary>
	/// All three branches pass the same literal to DecodeLabel02, so the branch taken does not
	/// change the decoder's input.
	/// </summary>
	public static String GetLabel02()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel02("w4FyZWEgZGUgdHJhYmFqbw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel02("w4FyZWEgZGUgdHJhYmFqbw==");
		}
		return StringDecoder.DecodeLabel02("w4FyZWEgZGUgdHJhYmFqbw==");
	}

	/// <summary>
	/// Index 0 and the final return pass the same literal. Only index 1 sends a different one to
	/// DecodeLabel03.
	/// </summary>
	public static String GetLabel03()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel03("w4FyZWEgZGEgbm90aWZpY2HDp8Ojbw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel03("w4FyZWEgZGUgYXZpc28=");
		}
		return StringDecoder.DecodeLabel03("w4FyZWEgZGEgbm90aWZpY2HDp8Ojbw==");
	}

	/// <summary>
	/// Index 0 and the fallback share one literal, and index 1 has its own. A value such as 2 or -1
	/// therefore yields the same input to DecodeLabel04 as index 0.
	/// </summary>
	public static String GetLabel04()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel04("TsO6bWVybyBkZSBub3RpZmljYcOnw6Nv");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel04("TsO6bWVybyBkZSBhdmlzb3M=");
		}
		return StringDecoder.DecodeLabel04("TsO6bWVybyBkZSBub3RpZmljYcOnw6Nv");
	}

	/// <summary>
	/// Same literal in all three branches, so DecodeLabel05 receives an identical argument for
	/// every language value.
	/// </summary>
	public static String GetLabel05()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel05("w4FyZWEgZGUgcGVyZmlsIGRvIHVzdcOhcmlv");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel05("w4FyZWEgZGUgcGVyZmlsIGRvIHVzdcOhcmlv");
		}
		return StringDecoder.DecodeLabel05("w4FyZWEgZGUgcGVyZmlsIGRvIHVzdcOhcmlv");
	}

	/// <summary>
	/// Index 1 gets its own literal. Index 0 and every other value pass the same one to
	/// DecodeLabel06.
	/// </summary>
	public static String GetLabel06()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel06("w4FyZWEgZGUgSXRlbXM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel06("w4FyZWEgZGUgY29tcHJhcw==");
		}
		return StringDecoder.DecodeLabel06("w4FyZWEgZGUgSXRlbXM=");
	}

	/// <summary>
	/// All branches pass one literal to DecodeLabel07, so LanguageIndex does not change the
	/// decoder's input.
	/// </summary>
	public static String GetLabel07()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel07("w4FyZWEgZGUgU29ydGVpb3M=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel07("w4FyZWEgZGUgU29ydGVpb3M=");
		}
		return StringDecoder.DecodeLabel07("w4FyZWEgZGUgU29ydGVpb3M=");
	}

	/// <summary>
	/// Here index 0 and 1 share a literal, and only the final return, reached by 2 or any
	/// out-of-range value, passes a different one.
	/// </summary>
	public static String GetLabel08()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel08("RMOzbGFyLXRpdmk=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel08("RMOzbGFyLXRpdmk=");
		}
		return StringDecoder.DecodeLabel08("dEFOVEVOSU1JRU5UTw==");
	}

	/// <summary>
	/// Three distinct literals, one per slot. For example, LanguageIndex = -1 fails both tests and
	/// decodes the third.
	/// </summary>
	public static String GetLabel09()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel09("80VWRU5EQSBERVNDT05IRUNJREEsIEZBVk9SIFZFUklGSUNBUiBPIElE");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel09("DCDpbmNpYSBlbnRyYWRhLCBmYXZvciB2ZXJpZmljYXIgbyBJRA==");
		}
		return StringDecoder.DecodeLabel09("RMOXU0NVTlRJUyBFTlRSQURBLCBWRVJJRklRVUUgU0XDkSBJRA==");
	}

	/// <summary>
	/// Three distinct literals go to DecodeLabel10. Index 2 and out-of-range values share the last.
	/// </summary>
	public static String GetLabel10()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel10("VUlBIA==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel10("VUFZIA==");
		}
		return StringDecoder.DecodeLabel10("VcONQSA=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 alone passes a different one to
	/// DecodeLabel11.
	/// </summary>
	public static String GetLabel11()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel11("TkFMT1IgREU6");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel11("TkFMVUUgT0Y6");
		}
		return StringDecoder.DecodeLabel11("TkFMT1IgREU6");
	}

	/// <summary>
	/// Each slot has its own literal. Any index other than 0 or 1 reaches the third return.
	/// </summary>
	public static String GetLabel12()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel12("CU8gRElB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel12("CE4gREFZ");
		}
		return StringDecoder.DecodeLabel12("Ak4gRUwgRMONQQ==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel13, selected by LanguageIndex 0, 1, or anything else.
	/// </summary>
	public static String GetLabel13()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel13("ME5URUNJUEFETw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel13("ME5USUNJUEFURUQ=");
		}
		return StringDecoder.DecodeLabel13("ME5USUNJUEFETw==");
	}

	/// <summary>
	/// One literal per slot. The final return covers index 2 and every unexpected value.
	/// </summary>
	public static String GetLabel14()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel14("2VVQRVIgREVTQ09OVE8=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel14("2VVQRVIgRElTQ09VTlQ=");
		}
		return StringDecoder.DecodeLabel14("2cOaUEVSIERFU0NVRU5UTw==");
	}

	/// <summary>
	/// Three distinct literals. Its index 0 and fallback literals reappear in GetLabel62, but there
	/// they go through DecodeLabel62 instead of DecodeLabel15.
	/// </summary>
	public static String GetLabel15()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel15("RkxVWE8gREUgQ0FJWEE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel15("Q0lSQ1VMQVRJTkcgQ0FTSA==");
		}
		return StringDecoder.DecodeLabel15("RkxVWE8gREUgRFlORVJP");
	}

	/// <summary>
	/// Each branch passes its own literal to DecodeLabel16. The third is reached by any value other
	/// than 0 or 1.
	/// </summary>
	public static String GetLabel16()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel16("U1RBUlQgVElNRQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel16("41VSUkVOVCBUSU1F");
		}
		return StringDecoder.DecodeLabel16("RU5EIFRJTUU=");
	}

	/// <summary>
	/// Three distinct literals, selected by the current LanguageIndex at call time.
	/// </summary>
	public static String GetLabel17()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel17("WU9SVEVJTw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel17("WU9SRFVURQ==");
		}
		return StringDecoder.DecodeLabel17("TkVCVUpBUg==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel18, with the fallback serving index 2 and anything out
	/// of range.
	/// </summary>
	public static String GetLabel18()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel18("6lTDiQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel18("/lAgVE8=");
		}
		return StringDecoder.DecodeLabel18("40FTVEE=");
	}

	/// <summary>
	/// Three distinct literals. Changing LanguageIndex between calls changes which one is decoded
	/// on the next call.
	/// </summary>
	public static String GetLabel19()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel19("b09MQVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel19("b0FMTFM=");
		}
		return StringDecoder.DecodeLabel19("b09MQQ==");
	}

	/// <summary>
	/// Each slot sends its own literal to DecodeLabel20.
	/// </summary>
	public static String GetLabel20()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel20("AFLDk1hJTUEgUk9EQURB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel20("AFLVlUTBIFJPREFEQQ==");
		}
		return StringDecoder.DecodeLabel20("B1JFTElNIFZPTFRB");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel21. Compare GetLabel75, whose literals differ and use
	/// another decoder.
	/// </summary>
	public static String GetLabel21()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel21("209EQURBIEFUVUFM");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel21("209VRVRUiEFRPQUw=");
		}
		return StringDecoder.DecodeLabel21("209OREEgQUNUVUFM");
	}

	/// <summary>
	/// Three distinct literals. Values other than 0 and 1 fall to the last return.
	/// </summary>
	public static String GetLabel22()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel22("WOKAmeKaimzSibYM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel22("WOKAmOKam0iEu9g==");
		}
		return StringDecoder.DecodeLabel22("d8O6bWVybyBkZSBib2xhcyBleHRyYcOtZGFzIA==");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Only index 1 differs.
	/// </summary>
	public static String GetLabel23()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel23("c2hvdw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel23("127Yo10=");
		}
		return StringDecoder.DecodeLabel23("c2hvdw==");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal to DecodeLabel24. Index 1 has its own.
	/// </summary>
	public static String GetLabel24()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel24("3UFMT1I=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel24("yk1PVU5U");
		}
		return StringDecoder.DecodeLabel24("3UFMT1I=");
	}

	/// <summary>
	/// One literal per slot, with the fallback covering index 2 and any other value.
	/// </summary>
	public static String GetLabel25()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel25("JFVBTlRJREFERQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel25("NE1PVU5U");
		}
		return StringDecoder.DecodeLabel25("NkFOVElEQUQ=");
	}

	/// <summary>
	/// Here index 1 and the fallback share a literal, and index 0 alone passes a different one to
	/// DecodeLabel26.
	/// </summary>
	public static String GetLabel26()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel26("QVRVQUwgLyA=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel26("QUNUVUFMIC8g");
		}
		return StringDecoder.DecodeLabel26("QUNUVUFMIC8g");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel27.
	/// </summary>
	public static String GetLabel27()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel27("REU=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel27("WU9SVEVEIE5VTUJFUlM=");
		}
		return StringDecoder.DecodeLabel27("dHlwZQ==");
	}

	/// <summary>
	/// Each slot has its own literal. The final return is taken by any index except 0 and 1.
	/// </summary>
	public static String GetLabel28()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel28("ulRFTsOHw4NP");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel28("ulRURU5USU9O");
		}
		return StringDecoder.DecodeLabel28("ulRFTkNJw5NO");
	}

	/// <summary>
	/// Three distinct literals. GetLabel32 and GetLabel33 follow the same three-way shape with
	/// their own literals and decoders.
	/// </summary>
	public static String GetLabel29()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel29("Q09NUFJBUiBEQSBQUkVNSU8=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel29("Y0FNQklBUiBERSBQUkVNSU8=");
		}
		return StringDecoder.DecodeLabel29("TkFMT1IgREVMIFBSRU1JTyAx");
	}

	/// <summary>
	/// Three distinct literals passed to DecodeLabel30, selected as in the other getters.
	/// </summary>
	public static String GetLabel30()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel30("Y29tcHJhcg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel30("LXJpemU=");
		}
		return StringDecoder.DecodeLabel30("awBBAG0AcAAuAHIAaQB6AGU=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel31.
	/// </summary>
	public static String GetLabel31()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel31("Y29uZmlybWFy");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel31("23JpemVz");
		}
		return StringDecoder.DecodeLabel31("awBBAGMAYwBlAHAAdABhAHIA");
	}

	/// <summary>
	/// For number 1, 2 or 3, returns a decoded text per language, and for each number index 0 and
	/// the fallback pass the same literal. Every other number, including 0, negatives and values
	/// above 3, skips the decoder and returns its plain digits, so 4 gives "4" and -2 gives "-2".
	/// </summary>
	public static String GetOrdinalSuffix(int number)
	{
		// Each number is checked in turn and returns inside its own block, so at most one decoder
		// call happens per invocation.
		if(number == 1)
		{
			if(LocalizedStrings.LanguageIndex == 0)
			{
				return StringDecoder.DecodeOrdinalSuffix("2MK6");
			}
			if(LocalizedStrings.LanguageIndex == 1)
			{
				return StringDecoder.DecodeOrdinalSuffix("2HN0");
			}
			return StringDecoder.DecodeOrdinalSuffix("2MK6");
		}

		if(number == 2)
		{
			if(LocalizedStrings.LanguageIndex == 0)
			{
				return StringDecoder.DecodeOrdinalSuffix("28K6");
			}
			if(LocalizedStrings.LanguageIndex == 1)
			{
				return StringDecoder.DecodeOrdinalSuffix("23N0");
			}
			return StringDecoder.DecodeOrdinalSuffix("28K6");
		}

		if(number == 3)
		{
			if(LocalizedStrings.LanguageIndex == 0)
			{
				return StringDecoder.DecodeOrdinalSuffix("2sK6");
			}
			if(LocalizedStrings.LanguageIndex == 1)
			{
				return StringDecoder.DecodeOrdinalSuffix("2nN0");
			}
			return StringDecoder.DecodeOrdinalSuffix("2sK6");
		}
		// Reached only when number is not 1, 2 or 3. The string has no suffix in any language,
		// because no decoder call is made.
		return number.ToString();
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel32, parallel to GetLabel29 and GetLabel33.
	/// </summary>
	public static String GetLabel32()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel32("Q09NUFJBUiBEQSBQUkVNSU8gMg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel32("Y0FNQklBUiBERSBQUkVNSU8gMg==");
		}
		return StringDecoder.DecodeLabel32("s0FMT1IgREVMIFBSRU1JTyAy");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel33, selected the same way as in GetLabel32.
	/// </summary>
	public static String GetLabel33()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel33("Q09NUFJBUiBEQSBQUkVNSU8gMw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel33("Y0FNQklBUiBERSBQUkVNSU8gMw==");
		}
		return StringDecoder.DecodeLabel33("skFMT1IgREVMIFBSRU1JTyAz");
	}

	/// <summary>
	/// Index 0 and 1 share a literal here. Only the fallback, reached by 2 or an out-of-range
	/// value, passes a different one.
	/// </summary>
	public static String GetLabel34()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel34("VEVDTEUgRU5URVI=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel34("VEVDTEUgRU5URVI=");
		}
		return StringDecoder.DecodeLabel34("U205P4=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel35.
	/// </summary>
	public static String GetLabel35()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel35("rE9EQURB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel35("yktBUk9PWg==");
		}
		return StringDecoder.DecodeLabel35("rE9OREE=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel36()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel36("+FJPUEFHQU5EQVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel36("wVJPVA==");
		}
		return StringDecoder.DecodeLabel36("+FJPUEFHQU5EQVM=");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal to DecodeLabel37. Only index 1 differs.
	/// </summary>
	public static String GetLabel37()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel37("P0FUUk9DSU5BRE9SRVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel37("PFBPTlNPUlM=");
		}
		return StringDecoder.DecodeLabel37("P0FUUk9DSU5BRE9SRVM=");
	}

	/// <summary>
	/// One literal per slot. The third covers every index besides 0 and 1.
	/// </summary>
	public static String GetLabel38()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel38("jE9EQURBUyBFU1BFQ0lBSVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel38("U0FML0VTUEVDSUFMRVM=");
		}
		return StringDecoder.DecodeLabel38("w6FNLUVTUEXDh0lBTA==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel39.
	/// </summary>
	public static String GetLabel39()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel39("VUFUQSBFIEhPUkE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel39("VUFURSAmIFRJTUU=");
		}
		return StringDecoder.DecodeLabel39("V0VDSEEgWSBIT1JB");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal, and index 1 alone differs.
	/// </summary>
	public static String GetLabel40()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel40("SGlzdMOzcmljbyA=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel40("SGlzdMOzcmljbw==");
		}
		return StringDecoder.DecodeLabel40("SGlzdMOzcmljbyA=");
	}

	/// <summary>
	/// Three distinct literals, each decoded by DecodeLabel41.
	/// </summary>
	public static String GetLabel41()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel41("Q2FydMOzbiAtIE5vbWJyZSBEbyBHYW5oYWRvcg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel41("lXN0IFBSSVpFCiBDYXJkIC0gV2lubmVyIE5hbWU=");
		}
		return StringDecoder.DecodeLabel41("91JFTUlPIDIKIENhcnRvbiAtIE5vbWJyZQ==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel42.
	/// </summary>
	public static String GetLabel42()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel42("Q2FydGEgLSBOb21lIERvIEdhbmhhZG9y");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel42("ymFyZCAtIFdpbm5lciBOYW1l");
		}
		return StringDecoder.DecodeLabel42("Q2FydMOjbyAtIE5vbWUgZG8gR2FuaGFkb3I=");
	}

	/// <summary>
	/// Three distinct literals. The index 0 and fallback literals differ in their opening
	/// characters.
	/// </summary>
	public static String GetLabel43()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel43("QZpMVElNQVMgUk9EQURBUw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel43("xklMVElNT1MgV0lOUw==");
		}
		return StringDecoder.DecodeLabel43("w5pMVElNQVMgUk9EQURBUw==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel44.
	/// </summary>
	public static String GetLabel44()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel44("x0FSVE9OIERFIEdBTkFET1IgMSA=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel44("x0FSRCBPRiBXSU4gMSA=");
		}
		return StringDecoder.DecodeLabel44("x0FSVE9OIERFIEdBTkFET1I=");
	}

	/// <summary>
	/// Each slot has its own literal. Index 2 and unexpected values take the last.
	/// </summary>
	public static String GetLabel45()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel45("uEFSVEVMQVMgR0FOSEFET1JBUw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel45("uEFSRFMgT0YgV0lOUw==");
		}
		return StringDecoder.DecodeLabel45("uEFSVE9OIERFIEdBTkFET1JFUw==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel46.
	/// </summary>
	public static String GetLabel46()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel46("609BIFNPUlRF");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel46("uFNPUlRJTkcgRFJBVw==");
		}
		return StringDecoder.DecodeLabel46("61VFTkEgU1VFUlRF");
	}

	/// <summary>
	/// One literal per slot, selected by LanguageIndex at call time.
	/// </summary>
	public static String GetLabel47()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel47("XkVNIFJPREFEQVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel47("Q08gUk9VTkRT");
		}
		return StringDecoder.DecodeLabel47("5zmc6Z2i");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel48.
	/// </summary>
	public static String GetLabel48()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel48("kEVNIFJPQyBERSBQUsOJTUlP");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel48("90VXIFJPVU5EIFNPT04=");
		}
		return StringDecoder.DecodeLabel48("91VFVkEgUk9OREEgREVOVFJPIERFIFBPVUNP");
	}

	/// <summary>
	/// Three distinct literals. Values other than 0 or 1 reach the final return.
	/// </summary>
	public static String GetLabel49()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel49("cE9SVEVBTkRP");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel49("cE9SVElORw==");
		}
		return StringDecoder.DecodeLabel49("bFJERU5BTkRP");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel50.
	/// </summary>
	public static String GetLabel50()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel50("qEVNIFJFR0lTVFJP");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel50("tU8gUkVDT1JEUw==");
		}
		return StringDecoder.DecodeLabel50("qEzDiSBSRUdJU1RSTw==");
	}

	/// <summary>
	/// Index 0 and 1 share a literal, and the fallback passes a different one.
	/// </summary>
	public static String GetLabel51()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel51("c3F1aXo=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel51("c3F1aXo=");
		}
		return StringDecoder.DecodeLabel51("34HDqXo=");
	}

	/// <summary>
	/// Index 0 and 1 pass the same literal to DecodeLabel52. Only the final return differs.
	/// </summary>
	public static String GetLabel52()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel52("TsO6bWVybw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel52("TsO6bWVybw==");
		}
		return StringDecoder.DecodeLabel52("Tm9tYnJl");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel53()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel53("RUxJTUlOQVI=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel53("88FSUkFZ");
		}
		return StringDecoder.DecodeLabel53("RUxJTUlOQVI=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel54.
	/// </summary>
	public static String GetLabel54()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel54("RU0gTlVNRVJPUyBERSBPUkRFTQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel54("JkVXIFJPVU5EIE9OIA==");
		}
		return StringDecoder.DecodeLabel54("RU0gT1JERU0=");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal. Only index 1 differs.
	/// </summary>
	public static String GetLabel55()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel55("FklOVVRP");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel55("FklOVVRF");
		}
		return StringDecoder.DecodeLabel55("FklOVVRP");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal, the same pattern as in GetLabel55.
	/// </summary>
	public static String GetLabel56()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel56("2ElOVVRPUw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel56("2ElOVVRFUw==");
		}
		return StringDecoder.DecodeLabel56("2ElOVVRPUw==");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal to DecodeLabel57. Index 1 differs.
	/// </summary>
	public static String GetLabel57()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel57("s09SQVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel57("s09VUlM=");
		}
		return StringDecoder.DecodeLabel57("s09SQVM=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 alone differs.
	/// </summary>
	public static String GetLabel58()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel58("RU9SQQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel58("RU9VUg==");
		}
		return StringDecoder.DecodeLabel58("RU9SQQ==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel59.
	/// </summary>
	public static String GetLabel59()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel59("S0VGQVpFUiBKT0dBREE/");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel59("S0FWQQ==");
		}
		return StringDecoder.DecodeLabel59("SkXDh0FHQU5ETyUyMENPTlRJTlVBUiBKT0dBTkRPPw==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel60.
	/// </summary>
	public static String GetLabel60()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel60("/kFJUg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel60("6FhJVA==");
		}
		return StringDecoder.DecodeLabel60("/kFMSVI=");
	}

	/// <summary>
	/// Three distinct literals, chosen by LanguageIndex.
	/// </summary>
	public static String GetLabel61()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel61("5EpVREE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel61("7UVMUA==");
		}
		return StringDecoder.DecodeLabel61("5FlVREE/");
	}

	/// <summary>
	/// The index 0 and fallback literals match those in GetLabel15, but they are passed to
	/// DecodeLabel62, so the two getters go through different decoders. Index 1 has a literal of
	/// its own.
	/// </summary>
	public static String GetLabel62()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel62("RkxVWE8gREUgQ0FJWEE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel62("/VVZIENBUkQ=");
		}
		return StringDecoder.DecodeLabel62("RkxVWE8gREUgRFlORVJP");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel63.
	/// </summary>
	public static String GetLabel63()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel63("8yBQRVJPTkFTAA==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel63("eVVZIENBUkRT");
		}
		return StringDecoder.DecodeLabel63("8w==");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 differs.
	/// </summary>
	public static String GetLabel64()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel64("jk9NUFJBUg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel64("j1VZ");
		}
		return StringDecoder.DecodeLabel64("jk9NUFJBUg==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel65.
	/// </summary>
	public static String GetLabel65()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel65("Y0FSVEVMQVMgUFJPR1JBTUFEQVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel65("c0NIRURVTEVEIENBUkRT");
		}
		return StringDecoder.DecodeLabel65("Y0FSVE9OUyBQUk9HUkFNQURBUw==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel66.
	/// </summary>
	public static String GetLabel66()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel66("yyBST0RBREEgVkFJIENPTUXDh0FSIEVNOg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel66("3khFIFJPVU5EIFdJTEwgQkVHSU4gQVQ6");
		}
		return StringDecoder.DecodeLabel66("xkEgUk9OREEgRU1QRVpBUsOBIEVOOg==");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal. Only index 1 differs.
	/// </summary>
	public static String GetLabel67()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel67("bFJFUEFSQU5ETy4uLg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel67("bFJFUEFSSU5HLi4u");
		}
		return StringDecoder.DecodeLabel67("bFJFUEFSQU5ETy4uLg==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel68.
	/// </summary>
	public static String GetLabel68()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel68("RMOTTA==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel68("3WFXUw==");
		}
		return StringDecoder.DecodeLabel68("URZGVEI=");
	}

	/// <summary>
	/// Index 0 and 1 share a literal, and the fallback passes a different one.
	/// </summary>
	public static String GetLabel69()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel69("zUs=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel69("zUs=");
		}
		return StringDecoder.DecodeLabel69("zWtheT8=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel70.
	/// </summary>
	public static String GetLabel70()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel70("r1DDh8OVRVM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel70("r1BUSU9OUw==");
		}
		return StringDecoder.DecodeLabel70("r1BDSU9ORVM=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel71()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel71("K0FOQ0VMQVI=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel71("K0FOQ0VM");
		}
		return StringDecoder.DecodeLabel71("K0FOQ0VMQVI=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel72.
	/// </summary>
	public static String GetLabel72()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel72("VFBPU1RB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel72("V0VU");
		}
		return StringDecoder.DecodeLabel72("Sk9HQURBUw==");
	}

	/// <summary>
	/// One literal per slot, selected at call time.
	/// </summary>
	public static String GetLabel73()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel73("3EFOSE9V");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel73("zE9O");
		}
		return StringDecoder.DecodeLabel73("3EFOTw==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel74.
	/// </summary>
	public static String GetLabel74()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel74("K1LDiURJVE9T");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel74("K1JFRElUUw==");
		}
		return StringDecoder.DecodeLabel74("K1JFRElUT1M=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel75.
	/// </summary>
	public static String GetLabel75()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel75("209EQURBOg==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel75("209VTkQ6");
		}
		return StringDecoder.DecodeLabel75("209OREE6");
	}

	/// <summary>
	/// One literal per slot. Any value except 0 or 1 takes the last.
	/// </summary>
	public static String GetLabel76()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel76("aUVDSEFS");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel76("bExPU0U=");
		}
		return StringDecoder.DecodeLabel76("bEVSUkFS");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel77.
	/// </summary>
	public static String GetLabel77()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel77("c0NBTkNFTEFS");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel77("YEhBTkdFIFBBU1NXT1JE");
		}
		return StringDecoder.DecodeLabel77("YEFNQklBIExBIENPTlRSQVNFw5FB");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel78.
	/// </summary>
	public static String GetLabel78()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel78("SMOdU1RPUklB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel78("T1JERQ==");
		}
		return StringDecoder.DecodeLabel78("SMOZU1RPUklBIERFIENPTVBSQVM=");
	}

	/// <summary>
	/// Index 0 and 1 share a literal. Only the fallback differs.
	/// </summary>
	public static String GetLabel79()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel79("TE9HSU4=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel79("TE9HSU4=");
		}
		return StringDecoder.DecodeLabel79("IsOBTENVTE8=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel80.
	/// </summary>
	public static String GetLabel80()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel80("nkVMw5NHSU8=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel80("m0FUQ0g=");
		}
		return StringDecoder.DecodeLabel80("nkVMT0o=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel81.
	/// </summary>
	public static String GetLabel81()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel81("f09OU1VMVEFSIENBUlRFTEE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel81("eUNPTlNVTFRBUiBLQU5BQ0hF");
		}
		return StringDecoder.DecodeLabel81("f09OU1VMVEFSIENBUlRPTg==");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 differs.
	/// </summary>
	public static String GetLabel82()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel82("yk9OU1VMVEFS");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel82("yk9OU1VMVA==");
		}
		return StringDecoder.DecodeLabel82("yk9OU1VMVEFS");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel83.
	/// </summary>
	public static String GetLabel83()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel83("pUVOSEEgQVRVQUw=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel83("JUVOS0FBVA==");
		}
		return StringDecoder.DecodeLabel83("tU9OVFJBU0XDkUEgQUNUVUFM");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel84.
	/// </summary>
	public static String GetLabel84()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel84("V1JPTkcgUEFTU1dPUkQ=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel84("QEVXIFBBU1NXT1JE");
		}
		return StringDecoder.DecodeLabel84("W0VSUk9OQSBFTCBQQVNT");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel85.
	/// </summary>
	public static String GetLabel85()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel85("RU5WSU8gREUgQkVT");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel85("SUlZQ0clQ1mcQw==");
		}
		return StringDecoder.DecodeLabel85("2k5WSU8gREUgQkVT");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal. Index 1 differs.
	/// </summary>
	public static String GetLabel86()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel86("gkU=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel86("gFJPTQ==");
		}
		return StringDecoder.DecodeLabel86("gkU=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel87.
	/// </summary>
	public static String GetLabel87()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel87("8FTDiQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel87("5U8=");
		}
		return StringDecoder.DecodeLabel87("+UFTVEE=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel88.
	/// </summary>
	public static String GetLabel88()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel88("gkFUQQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel88("gkFURQ==");
		}
		return StringDecoder.DecodeLabel88("gEVDSEE=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel89()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel89("BU9ORklSTUFS");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel89("BU9ORklSTQ==");
		}
		return StringDecoder.DecodeLabel89("BU9ORklSTUFS");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal to DecodeLabel90.
	/// </summary>
	public static String GetLabel90()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel90("rUFMT1I=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel90("rUFMVUU=");
		}
		return StringDecoder.DecodeLabel90("rUFMT1I=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel91.
	/// </summary>
	public static String GetLabel91()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel91("U0VSSUU=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel91("UEVTQ1JJUFRJT04=");
		}
		return StringDecoder.DecodeLabel91("UEVTQ1JJUENJw5NO");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel92.
	/// </summary>
	public static String GetLabel92()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel92("RUHDjURB");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel92("WVVUUFVU");
		}
		return StringDecoder.DecodeLabel92("RUFMSURB");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Only index 1 differs.
	/// </summary>
	public static String GetLabel93()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel93("UU5UUkFEQQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel93("XU5QVVQ=");
		}
		return StringDecoder.DecodeLabel93("UU5UUkFEQQ==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel94.
	/// </summary>
	public static String GetLabel94()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel94("nVRVQUxJWkFS");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel94("iVBEQVRF");
		}
		return StringDecoder.DecodeLabel94("nUNUVUFMSVpBUg==");
	}

	/// <summary>
	/// Three distinct literals. GetLabel96 follows the same shape with its own decoder.
	/// </summary>
	public static String GetLabel95()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel95("w2FydGVsYXM=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel95("w2FyZHM=");
		}
		return StringDecoder.DecodeLabel95("w2FydG9ucw==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel96.
	/// </summary>
	public static String GetLabel96()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel96("x2FydGVsYQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel96("x2FyZA==");
		}
		return StringDecoder.DecodeLabel96("x2FydG9u");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel97.
	/// </summary>
	public static String GetLabel97()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel97("U2V0dGluZyBWYWx1ZQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel97("qWV0dGluZyBWYWx1ZQ==");
		}
		return StringDecoder.DecodeLabel97("vWFsb3IgZGUgQXB1ZXN0YQ==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel98.
	/// </summary>
	public static String GetLabel98()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel98("U2lkZSBWYWx1ZQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel98("02FpZCBWYWx1ZQ==");
		}
		return StringDecoder.DecodeLabel98("TGFkbyBkZSBBcHVlc3Rh");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 differs.
	/// </summary>
	public static String GetLabel99()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel99("RMOTTEFSLVRJVkk=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel99("RMOTQVI=");
		}
		return StringDecoder.DecodeLabel99("RMOTTEFSLVRJVkk=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel100.
	/// </summary>
	public static String GetLabel100()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel100("w5pMVElNTyBQUsOTWElNTw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel100("RklOSVNI");
		}
		return StringDecoder.DecodeLabel100("w5pMVElNQSBWRVo=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel101.
	/// </summary>
	public static String GetLabel101()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel101("Bk9EQURBIFBST0dSQU1BREE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel101("B0NIRURVTEVEIFJPVU5E");
		}
		return StringDecoder.DecodeLabel101("Bk9OREEgUFJPR1JBTUFEQQ==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel102.
	/// </summary>
	public static String GetLabel102()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel102("SU1QT1NTw41WRUwgUkVHSVNUUkFSIEEgVklUw5NSSUE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel102("Q0FOTk9UIFJFR0lTVEVSIFZJQ1RPUlk=");
		}
		return StringDecoder.DecodeLabel102("SU1QT1NTSVZFTCBESSBDQUTDiVJSQShNT1MpIFZJVFRPUklBKFMp");
	}

	/// <summary>
	/// Index 1 and the fallback share a literal, and index 0 alone differs.
	/// </summary>
	public static String GetLabel103()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel103("q2x1YmU=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel103("q2x1Yg==");
		}
		return StringDecoder.DecodeLabel103("q2x1Yg==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel104.
	/// </summary>
	public static String GetLabel104()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel104("IHN1w6FyaW8=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel104("dXNlciDRhdGE+");
		}
		return StringDecoder.DecodeLabel104("IHN1YXJpbw==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel105.
	/// </summary>
	public static String GetLabel105()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel105("/mVuaGE=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel105("/dGFTc3c=");
		}
		return StringDecoder.DecodeLabel105("/c+uc2E=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel106.
	/// </summary>
	public static String GetLabel106()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel106("DWFsdmFy");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel106("DWF2ZQ==");
		}
		return StringDecoder.DecodeLabel106("GXVhcmRhcg==");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel107.
	/// </summary>
	public static String GetLabel107()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel107("SU5JQ0lBTkRPIFNFU07Dg08=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel107("6xTDosOXSU5HIFBBUkFEQSDxYGF1");
		}
		return StringDecoder.DecodeLabel107("SU5JQ0lBTkRPIE8gQ09ORUpP");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel108()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel108("A8OHw4NPIERFIFJFREUgTlVOIENPTkVDVEFEQSwgVkVSSUZJUVVFIFNVQSBDT05FWMODTyBEQSBJTlRFUk5FVA==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel108("KI4kBCAOJBC+DiQouDr4DiQYvByKNiAEJC2WJBgKtDogBC4sLjchMiAuJAoOJCgODhwwDiA4piwiLhgOIC4g");
		}
		return StringDecoder.DecodeLabel108("A8OHw4NPIERFIFJFREUgTlVOIENPTkVDVEFEQSwgVkVSSUZJUVVFIFNVQSBDT05FWMODTyBEQSBJTlRFUk5FVA==");
	}

	/// <summary>
	/// Three distinct literals. Its index 1 literal reappears in GetLabel110, but there it goes
	/// through DecodeLabel110.
	/// </summary>
	public static String GetLabel109()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel109("UGxlYXNlIHRyaSBhZ2FpbiBBZnRlciBzb21lIHRpbWU=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel109("NW5rbm93IEVycm9yLCBUcnkgQWdhaW4=");
		}
		return StringDecoder.DecodeLabel109("RXJyb3IgZGVzY29uaGVjaWRvLCBUZW50ZSBuZXZhbW50ZSBkZXBvaXM=");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 reuses GetLabel109's index 1 literal with
	/// a different decoder.
	/// </summary>
	public static String GetLabel110()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel110("Tm8gaSBoYXZlIGludGVybmV0IGNvbm5lY3Rpb24=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel110("NW5rbm93IEVycm9yLCBUcnkgQWdhaW4=");
		}
		return StringDecoder.DecodeLabel110("Tm8gaSBoYXZlIGludGVybmV0IGNvbm5lY3Rpb24=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel111.
	/// </summary>
	public static String GetLabel111()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel111("U2VsZi1pZGVudGlmeSwgVmVyaWZ5IFlvdXIgSUQ=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel111("SW1hZ2VtIACjYW4oZWtdZ=");
		}
		return StringDecoder.DecodeLabel111("Q29ucGknZWEoVWkgVGllbiBzb21lbnRlIFNzaWV2ta9vZ=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel112.
	/// </summary>
	public static String GetLabel112()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel112("U0hPVw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel112("OVJFVklPVVM=");
		}
		return StringDecoder.DecodeLabel112("xklTVE8=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel113.
	/// </summary>
	public static String GetLabel113()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel113("QVIVVElM");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel113("x0VYVA==");
		}
		return StringDecoder.DecodeLabel113("2klHVUlFTlRF");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 differs.
	/// </summary>
	public static String GetLabel114()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel114("W8K6IFJFQUxJWkEgVFUgUkVHSVNUUk8gQ09OIE5VRVNUUk8gRElTVFJJQlVJRE9SIEFVVE9SSVpBRE8gWSBBR1JFR0EgQ1LDiURJVE9T");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel114("VwMw4bG7IOIP1vLly/kg3yTc9yDBIPs25Z3tfeu1eiBHxb1HDy05eT8q7KCTICW8ICDWZiDsOCPrE85a3VQ=");
		}
		return StringDecoder.DecodeLabel114("W8K6IFJFQUxJWkEgVFUgUkVHSVNUUk8gQ09OIE5VRVNUUk8gRElTVFJJQlVJRE9SIEFVVE9SSVpBRE8gWSBBR1JFR0EgQ1LDiURJVE9T");
	}

	/// <summary>
	/// Index 0 and the fallback pass the same literal to DecodeLabel115.
	/// </summary>
	public static String GetLabel115()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel115("yMKwIElOU1RBTEUgTk9TU08gQVBMSUNBVElWTywgUEVMTyBHT09HTEUgUExBWVNUT1JFIE9VIFBFTE8gUVJDT0RFIERJU1BPTklWw4lMIEVNICBOT1NTT1MgUE9OVE9TIERFIFZFTkRBUyBBVVRPUklaQURPUw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel115("ozAb+ROjIFeDUOO1tOOhIOO7iCXKqgCCAs4KSrkKLYMAIEfmIIACuAoNgwMYJ9Z8AC91APM4LyMLnTtGPfhYZaIB8p4B+JwQ5TIBM51OPy3L");
		}
		return StringDecoder.DecodeLabel115("yMKwIElOU1RBTEUgTk9TU08gQVBMSUNBVElWTywgUEVMTyBHT09HTEUgUExBWVNUT1JFIE9VIFBFTE8gUVJDT0RFIERJU1BPTklWw4lMIEVNICBOT1NTT1MgUE9OVE9TIERFIFZFTkRBUyBBVVRPUklaQURPUw==");
	}

	/// <summary>
	/// Index 0 and the fallback share a literal. Index 1 has its own.
	/// </summary>
	public static String GetLabel116()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel116("WSBUUkFUQVI=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel116("WXRoIExPR0lOIFRPIFlPVVIgVVNFUiBBQ0NPVU5ULCBBUyBTSE9XUyBUSEUgSU1BR0UgU0lERQ==");
		}
		return StringDecoder.DecodeLabel116("WSBUUkFUQVI=");
	}

	/// <summary>
	/// Index 0 and 1 share a literal. The fallback differs.
	/// </summary>
	public static String GetLabel117()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel117("TsOTUw==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel117("TsOTUw==");
		}
		return StringDecoder.DecodeLabel117("TlVNRVE=");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel118.
	/// </summary>
	public static String GetLabel118()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel118("EMK6IEFDT01QQU5IRSBPIFNPUlRFSU8gRE8gTsOaTUVST1MgTkVTVEUgUEFJTsOJTC4gT1MgTlVNRVJPUyBTw4NPIE1BUkNBRE9TIEFVVE9Nw4FUSUNBTUVOVEUgRU0gU1VBKFMpIENBUlRFTEEoUyk=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel118("EM662CBBIOw1NzIgMicj8NM+8t4g2TbcCuAgMjcgx77wn/ZX21ZX2w==");
		}
		return StringDecoder.DecodeLabel118("C8K6IAR2ZXJpZmljYXIgTsO6bWVyb3MgTmVzdGUgQmlsaGV0ZS4gTuKDdW1lcm9zIHNlcsOjbyBtYXJjYWRvcyBhdXRvbWF0aWNhbWVudGUgZW0gc3VhKHMpIGNhcnRlbGEocyk=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel119.
	/// </summary>
	public static String GetLabel119()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel119("tMKwIEFDT01QQU5IRSBBIE1BUkNBw4fDg08gREUgU1VBKFMpIENBUlRFTEEoUykgRU0gVEVNUE8gUkVBTC4KCjfCsCBIw4FWRU5ETyBNQUlTIERFIFVNQSBDQVJURUxBIEVMQVMgU0VSw4NPIE9SR0FOSVpBREFTIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVNIERFIFBPU1NJQklMSURBREUgREUgUFJFTUlBw4fDg08uCgo4wrAgU09NRU5URSBBUyAzMCBNRUxIT1JFUyBDQVJURUxBUyBTRVLDg08gTU9TVFJBREFTIE5FU1NBIFRFTEEu");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel119("GCCsJMOM5AE4APpi7ACT5QpphQD0IL2CAAo6ChX030ngIOUKKjrp5gaDAAE4D23l5T4OLTz635+DxDsWOxvmg4M74jvNLD/lsSznUw==");
		}
		return StringDecoder.DecodeLabel119("tCDCsCBTSUdBIEVMIE1BUkNBRE8gREUgU1UgKFMpIFRBUkpFVEEgKFMpIEVOIFRJRU1QTyBSRUFMLgoKNyDCsCBDT04gTcOBUyBERSBVTkEgVEFSSkVUQSwgU0UgT1JHQU5JWkFSw4FOIEFVVE9Nw4FUSUNBTUVOVEUgUE9SIE9SREVOIERFIFBPU0lCSUxJREFEIERFIFBSRU1JT1MuCgo4IMKwIFPDk0xPIExBUyAzMCBNRUpPUkVTIFRBUkpFVEFTIFNFIE1PU1RSQVLDgU4gRU4gRVNUQSBQQU5UQUxMQS4=");
	}

	/// <summary>
	/// Index 0 and 1 pass distinct literals. Every other value reaches the final return.
	/// </summary>
	public static String GetLabel120()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel120("RU0gQ0FTTyBERSBESVNDT1JEw4JOQ0lBIDogTk/Ds01FUk8gREUgTkVTVEUgQklMSEVURSBFWElTVEUgU1VTVElUVcONRE8gUE9SIFVNIE9VVFJPIFkgWUEgRVNUw4EgQVNPQ0lBRE8gQSBPVFJBIFBBUlRJQ0lQQUNJw5NOIERFIFRPUlRFSU8gLl9GQUlUSCBPIE5vcyB0ZW1vcyB1bSBhY29yZG8gcXVlIG4gdGVyw6EgdmFsb3IgYXDDs3MgYSBicmVhay4gQ2xpcXVlIG5vIGJvdMOjbyBNSU5IQVMgUkVGRVLDiU5DSUFTLCBtYWlzIGVtIGJhaXhvIGRvIG7Dum1lcm8gZGEgcmVmZXLDqm5jaWEgdG9kb3MgdXN1w6FyaW9zIHF1ZSBhcGFyZWNlciBhcM OzcyBzZXUgY8OzZGlnbyBkZSBkZXNjb250byBkYXLDoSBpIAd2a4k=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel120("qvJTSUdBTiBkZSBkaXNjb3VudCBjb2RlIHBlbmcncmVmZXJy8uVy/iBwcyBuZXcgdXNlciB5b3UgZW50ZXI6ICIFdiIgZm9yIHdoYXRhcHAgb3RoZXIgY2hhbm5lbCBsaW5rIG9yIGFncmVlbWVudCBnaXZlbiBBIGp1c3Qgb25jZSBwZW5nZ3VuYSByZWZlcnJhbCBjb2RlIGhpJ2l0dSBrYW1pIHJld2FyZCB5b3{1IGtndW5hbiBpIHNpbXBsZSBsYW5hbmcua2c=");
		}
		return StringDecoder.DecodeLabel120("");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel121.
	/// </summary>
	public static String GetLabel121()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel121("CgpPIEVNQ29kZSBkZSBkZXNjb250byBtYW51YWwgw6kgTsOaTUVSTyBERSBSRUZFUsOKTkNJQSBRVUUgVk9Dw4osIFNPUFLDik9VRSBBIE5PVEEgUVVFIExIRSBGT0kgRU5WSUFEQSBOQSBIT1JBIERFIENBRFNUUk8geCBFWElTVMOKTkNJQS==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel121("CcKwIEXBM15JQ2dvZ2xlIHRoaXMgcGFzc3dvcmQ6VkFOQU1FICAt8YA6RRBNn4phb2FvYW8g56SB26zu9mVNewrCsCBJbmRya/ovu3UpVYlVcyDkuA==");
		}
		return StringDecoder.DecodeLabel121("CgpPIGPDs2RpZ28gZGUgZGVzY29udG8gbWFudWFsIMOpIE7Pg1pFUk8gREUgUkVGRVLDigAc9kNJQSBRVUUgVk9Dw4osIFNPUFLDik9VRSBBIE5PVEEgUVVFIExIRSBGT0kgRU5WSUFEQSBOQSBIT1IgRSBDQURTVFJPIERFIFJFRkXDjsOOQ0lBIHjDk1M=");
	}

	/// <summary>
	/// One literal per slot for DecodeLabel122.
	/// </summary>
	public static String GetLabel122()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel122("CgrwoZ0gACfwoZ4gGQpCw4DigJzigJzigJzigJzigJzDgOKAneKAneKAnU8gTk9TU08gUElYIMOAUyAyMy9QQ0FTQUL/XyDihKLigJwt6L6p2bYgMzUtIDk5Ny3ZoiAxNDgtIDk5OQrwkIKCIDHwkIWX8JCFsPCQhYMg8JCFnfCQhqg=");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel122("gu/8vsjT/7ySAACh8tjgAIlIFQHDICABlgABEUVGQ6BoQF7ACsooPVtLVSBD8CjdCWk77DtepO/724Qz4Ldf3KdN+8AE9MZWLmdqDi21zK/2lPU+cpGRPQcFON6pgc+iCQIzecRTSsHzd5/MhAGREZPmGLs2p0wWAMcFnIA=");
		}
		return StringDecoder.DecodeLabel122("Y2q0VQk2P2BrGWG9CDKUQFf4ACwqRWUgVSBDQ0LhDwlyINABCnIQoMZ8vwaqqgIaoURVJ0Q7SyMQcJ9vJVUEdTUVnMChm9VScoyQ6hxoZhCGCE/8yR/OEVBsV1uyQ5FK2rQ6HB33Lkkn2w6cf/Bx0/x7l5OJBY/fGPOLX++CzriN6PxFOUZXAJCLuh6KvLVjdEhrYJdKlAWLBltoxwiXJlMN70pnbJwKKA==");
	}

	/// <summary>
	/// Three distinct literals for DecodeLabel123, selected by LanguageIndex as in every other
	/// label getter.
	/// </summary>
	public static String GetLabel123()
	{
		if(LocalizedStrings.LanguageIndex == 0)
		{
			return StringDecoder.DecodeLabel123("mTUEYgJiB4UBsgahB/AH6wDbINkg/ADfITEgfQD8BI4LYsABTSBnWAfCApMyYjCZCRIHuAZUmI0DpiLjRtJVbVl6VlhbUQ==v2FN/pVRg3KdCqttKW+CSr6eDQ==");
		}
		if(LocalizedStrings.LanguageIndex == 1)
		{
			return StringDecoder.DecodeLabel123("c2W8e3KZYTJbkFJyZUQTWq1fZFkyJWIyTRVJIGW3l01csGeoACjKTZtKCmobXmMyFTZTTqhdV2chID+QIDImFjsIJHYFl4Mot3y+psE/1REaIJmTsU97JTUHBxtyZkahH9A=");
		}
		return StringDecoder.DecodeLabel123("ADMgwrAgQ1VBTkRPIFRJRU5FIFNVRVJURSBTRSBNT1NUUkFSw4EgVU4gUFJFTUlPIEVOIExBIFBBTlRBTExBIERFU1RBQ0FEQSwgSU5GT1JNQU5ETyBFTCBOT01CUkUgREVMIChTKSBHQU5BRE9SIChTKSwgTsOaTUVSTyAoUykgREUgU0VSSUUgREUgTEEgKFMpIFRBUkpFVEEgKFMpIFkgRUwgVkFMT1IgREVMIFBSRU1JTwoKMTUgwrAgRUwgUFJFTUlPIFNFIFBBR0FSw4EgQUwgR0FOQURPUiAoUykgRU4gRUwgTUlTTU8gTFVHQVIgRE9OREUgU0UgQ09NUFJBUk9OIExPUyBDUsOJRElUT1M=");
	}

	private void Start()
	{

	}

	private void Update()
	{

	}
}
