/*
 * Declares a ScriptableObject asset that holds the game's shared sprites, fonts, audio clips, ad
 * and store identifiers, feature switches, and lists of character and background-theme entries,
 * with small serializable types for the list items.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Marked serializable so each background theme can be edited inside the bgThemes list. It carries
/// only its texture.
/// </summary>
[Serializable]
public class BGthemeData
{
    public Texture backgroundSprite;
}

/// <summary>
/// One entry of the characters list; nothing reads a member of it yet.
/// </summary>
[Serializable]
public class shopItemData
{
}

public class managerVars : ScriptableObject
{
    [SerializeField] public Sprite soundOnButton;
    [SerializeField] public Sprite soundOffButton;
    [SerializeField] public Sprite leaderboardButton;
    [SerializeField] public Sprite shopButton;
    [SerializeField] public Sprite rateButton;
    [SerializeField] public Sprite backButton;
    [SerializeField] public Sprite coinImg;
    [SerializeField] public Sprite noAdsImage;
    [SerializeField] public Sprite shareImage;
    [SerializeField] public Sprite pauseBtn;
    [SerializeField] public Sprite moreGamesBtn;
    [SerializeField] public Sprite restoreBtn;

    [SerializeField] public Font mainFont;
    [SerializeField] public Font secondFont;

    [SerializeField] public AudioClip buttonSound;
    [SerializeField] public AudioClip coinSound;
    [SerializeField] public AudioClip jumpSound;
    [SerializeField] public AudioClip basketSound;
    [SerializeField] public AudioClip deathSound;

    /// <summary>
    /// Identifiers and URLs are kept as plain strings with no format check in this class.
    /// </summary>
    [SerializeField] public string adMobInterstitialID;
    [SerializeField] public string adMobBannerID;
    [SerializeField] public string admobAppID;
    [SerializeField] public string rateButtonUrl;
    [SerializeField] public string leaderBoardID;
    [SerializeField] public string moreGamesUrl;

    [SerializeField] public int showInterstitialAfter;
    [SerializeField] public int bannerAdPoisiton;

    /// <summary>
    /// These are feature switches, and nothing in this class acts on them.
    /// </summary>
    [SerializeField] public bool admobActive;
    [SerializeField] public bool googlePlayActive;
    [SerializeField] public bool unityIAP;

    /// <summary>
    /// Both lists start empty rather than null, so a fresh asset can be counted or iterated without
    /// a null check.
    /// </summary>
    [SerializeField] public List<shopItemData> characters = new List<shopItemData>();
    [SerializeField] public List<BGthemeData> bgThemes = new List<BGthemeData>();
}
