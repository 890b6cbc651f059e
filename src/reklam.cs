/*
 * Drives the home screen. On start it sets a default game scene, raises the best score to the last
 * score when that is higher, and shows both. Buttons load the stored game scene or the settings
 * scene, Escape quits, and a top banner ad can be requested.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class reklam : MonoBehaviour {

    private int scoreCount;
    private int bestScoreCount;

    public GameObject homeCanvas;

    public Text scoreText, bestScoreText;
    private float reklamBelirmeAni;
    private bool reklamDurumu;

    private BannerView reklamObjesi;

    private string footballScene = "footballScenetest";
    private string basketBallScene = "basketballScene";

    private string homeScene = "homeScene";

    private string selectScene = "settingsScene";
    private string gameScene = "gameScene";

    private string bestScorePref = "bestScorePref";
    private string scorePref = "scorePref";

    void Awake()
    {
        // Vsync is turned off so that the target frame rate of 60 takes effect.
        QualitySettings.vSyncCount = 0;
        Application.targetFrameRate = 60;
    }
	void Start () {
        bilgiler();
	}

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();

        }
    }

    public void adsRequest()
    {
        reklamObjesi = new BannerView("YOUR_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Top);

        AdRequest request = new AdRequest.Builder()
            .AddTestDevice("SIMULATOR")
            .AddTestDevice("YOUR_TEST_DEVICE_ID")
            .Build();
        reklamObjesi.LoadAd(request);
    }
    public void TekrarButon()
    {
        playGame();
    }
    public void playGame()
    {
        // Loads the scene whose name is saved under the gameScene key, which bilgiler sets to the
        // football scene when it is empty.
        Application.LoadLevel(PlayerPrefs.GetString(gameScene));
        

    }

    public void selectedScene()
    {
        Application.LoadLevel(selectScene);
        // Freezes time-scaled physics and updates, and this class never sets it back to 1.
        Time.timeScale = 0;

    }
 
	public void bilgiler () {
        if (PlayerPrefs.GetString(gameScene).Equals(string.Empty))
        {
            Debug.Log("boşÇıktı");
            PlayerPrefs.SetString(gameScene, footballScene);
        }
        Debug.Log(PlayerPrefs.GetString(gameScene));

        // Missing keys read as 0, so with a score of 12 and a best of 9 the best becomes 12 and
        // both texts show 12.
        if (PlayerPrefs.GetInt(scorePref) > PlayerPrefs.GetInt(bestScorePref))
        {
            PlayerPrefs.SetInt(bestScorePref, PlayerPrefs.GetInt(scorePref));
        }

        scoreCount = PlayerPrefs.GetInt(scorePref);
        bestScoreCount = PlayerPrefs.GetInt(bestScorePref);

        bestScoreText.text = bestScoreCount.ToString();
        scoreText.text = scoreCount.ToString();
    }
}
