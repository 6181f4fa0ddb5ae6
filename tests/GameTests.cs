/*
 * Drives the shop and score scripts through SendMessage as the engine would, then checks labels,
 * buttons, saved flags and key totals. The constructor clears PlayerPrefs, prices and static flags
 * and reruns both Awake calls, so each test starts unpaid, in English and with nothing bought.
 * StoreScreen builds a three-button store with Start already run.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

// One class: the scripts' state is static, so the tests run one at a time.
public class GameTests
{
	public GameTests()
	{
		PlayerPrefs.DeleteAll();
		Store.paid = false;
		Store.prices.Clear();
		// Purchaser sets these flags on a paid buy, so without this reset an earlier test's
		// purchase would carry over.
		GetPricesofStore.isProduct1Buyed = new bool[3];
		BuyUnlockAllCharectore.isproductBuyUnChr = false;
		Modules.indexLanguage = 0;
		new AdsManager().SendMessage("Awake");
		new Purchaser().SendMessage("Awake");
	}

	static Text[] Texts()
	{
		return new[] { new Text(), new Text(), new Text() };
	}

	static GetPricesofStore StoreScreen()
	{
		var store = new GetPricesofStore { text_cost = Texts(), Btn_store = new[] { new Button(), new Button(), new Button() } };
		store.SendMessage("Start");
		return store;
	}

	[Fact]
	public void BestScoreIsStoredAndPushedOnlyWhenBeaten()
	{
		Modules.scorePlayer = 57;
		new BestScoreForLeaderBoard().SendMessage("OnEnable");
		Modules.scorePlayer = 20;
		new BestScoreForLeaderBoard().SendMessage("OnEnable");
		// A first score of 57 is expected to store and push 58, and the later 20 to change
		// neither.
		Assert.Equal(58, PlayerPrefs.GetInt("highestScoreLeader"));
		Assert.Equal(58, PlayGameServicesHandler.Instance.pushedScore);
	}

	[Fact]
	public void StorePricesReachEveryPriceLabel()
	{
		Store.prices["keys10"] = "$1";
		Store.prices["savekeys10"] = "$2";
		Store.prices["unlockallchrs"] = "$3";
		// Must follow the prices, since Start copies them into PlayerPrefs where the labels look
		// them up.
		Purchaser.Instance.SendMessage("Start");
		var keys = new GetpricesofProducts { costofproduct = Texts() };
		keys.SendMessage("Start");
		var saveKeys = new GetpricesofProductsSavekey { costofproduct = Texts() };
		saveKeys.SendMessage("Start");
		var store = StoreScreen();
		Assert.Equal("$1", keys.costofproduct[0].text);
		// Expects a product with no price, keys25 here, to show the default Buy.
		Assert.Equal("Buy", keys.costofproduct[1].text);
		Assert.Equal("$2", saveKeys.costofproduct[0].text);
		Assert.Equal("$3", store.text_cost[0].text);
		Assert.Equal("BUY", store.text_cost[1].text);
	}

	[Fact]
	public void UnlockAllIsRefusedUnpaidAndHiddenOncePaid()
	{
		Modules.indexLanguage = 1;
		var offer = new BuyUnlockAllCharectore { btn_unlock = new GameObject(), txt_unlockAllChrs = new Text() };
		offer.SendMessage("OnEnable");
		Assert.Equal("Desbloquear todos los personajes", offer.txt_unlockAllChrs.text);
		var store = StoreScreen();
		offer.Unlocallchrs();
		// With Store.paid still false the unlock is expected to be refused, leaving the button
		// shown.
		offer.SendMessage("Update");
		Assert.True(offer.btn_unlock.activeInHierarchy);
		Store.paid = true;
		store.BuyProduct(6);
		offer.SendMessage("Update");
		store.SendMessage("Update");
		Assert.False(offer.btn_unlock.activeInHierarchy);
		Assert.False(store.Btn_store[0].interactable);
		var other = new BuyUnlockAllCharectore { btn_unlock = new GameObject() };
		// A fresh offer is expected to hide its button once the unlock is saved.
		other.Check_UnlckAllBtn();
		Assert.False(other.btn_unlock.activeInHierarchy);
	}

	[Fact]
	public void NoAdsHidesItsButtonAndStoreDisablesWhatIsBought()
	{
		var noAds = new NoAdScriptInGame { btn_noads = new Button(), txt_noads = new Text() };
		noAds.SendMessage("OnEnable");
		noAds.SendMessage("Start");
		Assert.Equal("No ads", noAds.txt_noads.text);
		Store.paid = true;
		noAds.NoAdsBuy(8);
		Assert.False(noAds.btn_noads.gameObject.activeInHierarchy);
		Purchaser.Instance.BuyProductID(7);
		// A new session: only the saved purchases remain.
		GetPricesofStore.isProduct1Buyed = new bool[3];
		var store = StoreScreen();
		// Only the saved PlayerPrefs flags survive, so slot 0, never bought, stays enabled while
		// the two bought slots are disabled.
		Assert.True(store.Btn_store[0].interactable);
		Assert.False(store.Btn_store[1].interactable);
		Assert.False(store.Btn_store[2].interactable);
	}

	[Fact]
	public void KeyPackAddsKeysAndUpdatesTextOnlyWhileEnabled()
	{
		Store.paid = true;
		var panel = new KeyPurchasing { txt_Totalkeys = new Text() };
		panel.SendMessage("OnEnable");
		panel.SendMessage("Start");
		panel.PurchaseKey_123(1);
		Assert.Equal("25", panel.txt_Totalkeys.text);
		panel.SendMessage("OnDisable");
		// Pack 5 adds 50 to the 25 already bought for 75, but after OnDisable the text stays at
		// 25.
		panel.PurchaseKey_123(5);
		Assert.Equal(75, Modules.totalKey);
		Assert.Equal("25", panel.txt_Totalkeys.text);
	}
}
