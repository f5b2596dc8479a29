/*
 * Drives one map tile on a scene-selection screen. It loads a scene record by key, shows the
 * record's name, icon, coin price and real-money price, and switches the lock, buy and enter
 * controls by whether the record is unlocked. A tile is unlocked either with coins, through a
 * confirmation dialog that names BuyYes as its callback, or through a billing request whose
 * success reaches BuySucceeded. Both paths make the scene current, reload the tile and post
 * "FreashSceneChoose", which each tile subscribes to in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
using DarkTonic.MasterAudio;

public class SceneButton : ZallalinComponent
{
    public Text sceneName;
    public Text needCoin;
    public Text needMoney;
    public Image view;
    public Image lockImage;
    public Image outLine;
    public GameObject buyButton;//购买按钮
    public GameObject buyButton2;//直接使用美金购买的按钮
    public GameDataEditor.GDESceneDataData data;
    public GameObject tabToEnterItem;//进入场景的按钮
    public SceneSelect sceneSelect;

    void Awake()
    {
		// The notification string matches the private FreashSceneChoose method below, so renaming
		// either side breaks the refresh.
		NotificationCenter.DefaultCenter.AddObserver (this, "FreashSceneChoose");
    }

    public void LoadData(string key)
    {
        Main.Sington().GetGameDate().TryGetCustom(key,out data);
        view.sprite = Resources.Load<Sprite>("Icon/" + data.viewImage);
        needCoin.text = "" + data.money;
        needMoney.text = "" + data.usd;
        sceneName.text = data.sceneShowName;
        if (data.isunlcok)
        {
            view.color = Color.white;
            lockImage.gameObject.SetActive(false);
            buyButton.SetActive(false);
            buyButton2.SetActive(false);
        }
        else
        {
            // Half-gray marks a locked tile here; Hide reuses the same tint for unlocked tiles
            // that are not the current scene.
            view.color = new Color(0.5f,0.5f,0.5f,1f);
            lockImage.gameObject.SetActive(true);
            buyButton.SetActive(true);
            buyButton2.SetActive(true);
        }
    }

    public void Show()
    {
        if (data.isunlcok)
        {
            view.color = Color.white;
            lockImage.gameObject.SetActive(false);
            buyButton.SetActive(false);
            buyButton2.SetActive(false);
            if(tabToEnterItem!=null)
            {
                tabToEnterItem.SetActive(true);
            }
        }
        else
        {
            view.color = new Color(0.5f, 0.5f, 0.5f, 1f);
            lockImage.gameObject.SetActive(true);
            buyButton.SetActive(true);
            buyButton2.SetActive(true);
            if (tabToEnterItem != null)
            {
                tabToEnterItem.SetActive(false);
            }
        }
    }

    public void Hide()
    {
        //图片变色
        view.color = new Color(0.5f, 0.5f, 0.5f, 1f);		
		// The lock icon still follows the lock state, but both buy buttons are hidden whatever the
		// state.
		if(data.isunlcok)
        {
            lockImage.gameObject.SetActive(false);
        }
        else
        {
            lockImage.gameObject.SetActive(true);
        }
        buyButton.SetActive(false);
        buyButton2.SetActive(false);
        if (tabToEnterItem != null)
        {
            tabToEnterItem.SetActive(false);
        }
    }
    //刷新场景的选择状态
    void FreashSceneChoose()
    {
        // Returns early while no scene record is loaded.
        if(data==null)
        {
            return;
        }
        // Locked tiles ignore the refresh and keep the buy buttons LoadData showed. With three
        // unlocked tiles and nowScene equal to the second tile's key, the second calls Show and
        // the other two call Hide.
        if (data.isunlcok && Main.Sington().GetUserData().nowScene == data.Key)
        {
            Show();
        }
        else if (data.isunlcok)
        {
            Hide();
        }
    }

    public void OnClick()
    {
        if (data.isunlcok)
        {
            // A click only moves on when this tile is unlocked and is already the current scene;
            // any other click does nothing.
            if (sceneSelect != null && Main.Sington().GetUserData().nowScene == data.Key)
            {
                sceneSelect.OnNext();
            }
        }
    }

    /// <summary>
    /// "BuyYes" is the callback name for the dialog's confirm choice and matches the private method
    /// below.
    /// </summary>
    public void OnBuy()
    {
        //使用金币购买按钮
        InfoWindowsCtrl.AddInfo(gameObject, "Do you wanna unlock this MAP?", "BuyYes", false, string.Empty);
    }

    //直接使用美金购买
    public void OnBuyByRealMoney()
    {
        Debug.Log(data.paykey);        
        ZallalinSDK.Instance().BillItem(this, data.paykey);
    }

    //直接解锁美金购买的场景
    public override void BuySucceeded()
    {
        // Unlocks the tile and selects it, the same steps as BuyYes but with no coin charge.
        data.isunlcok = true;
        Main.Sington().GetUserData().nowScene = data.Key;
        LoadData(data.Key);
        MasterAudio.PlaySound("Buy", 1f);
        NotificationCenter.DefaultCenter.PostNotification(this, "FreashSceneChoose");
    }

    void BuyYes()
    {
        // With 500 coins and a price of 300, the purchase leaves 200 coins. With 200 coins a
        // dialog offering the shop appears instead, and its "GoShop" callback matches the method
        // below.
        if (Main.Sington().GetUserData().money >= data.money)
        {
            Main.Sington().GetUserData().money -= data.money;
            data.isunlcok = true;
            //自动解锁后选择该场景
            Main.Sington().GetUserData().nowScene = data.Key;
            LoadData(data.Key);
            //已解锁
            MasterAudio.PlaySound("Buy", 1f);
            //刷新场景的选择状态
			NotificationCenter.DefaultCenter.PostNotification(this, "FreashSceneChoose");
        }
        else
        {
            InfoWindowsCtrl.AddInfo(gameObject, "Not enough coins!\nDo you wanna buy some?", "GoShop", false, string.Empty);
        }
    }

    void GoShop()
    {
        ChangeScene.StartChange("Shop", 2f);
    }
}
