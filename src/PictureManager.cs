/*
 * Shows a damaged-to-restored artwork that tracks the ratio of DataCtrl.dataCtrl.pictureCurrentHp
 * to pictureMaxHp, split into bands at 10, 30, 50, 70 and 90 percent. Every frame Update first
 * reloads the five stage sprites for the artwork chosen by isOutsourcing into shared fields, then
 * the two image methods read those fields. Picture01 shows the sprite for the band the hp is in.
 * Picture02 shows the next band's sprite, and its alpha rises from 0 to 1 across the band. The
 * next stage therefore fades in as hp climbs, and it is fully shown when the band boundary is
 * crossed.
 */
using UnityEngine;
using UnityEngine.UI;

public class PictureManager : MonoBehaviour
{
    // 아웃소싱명화 이미지
    public Image Picture01;
    /// <summary>
    /// The image whose alpha UpdatePicture02Opacity drives. Its sprite is set one band ahead of
    /// Picture01's, except in the top band, where both show Picture90.
    /// </summary>
    public Image Picture02;

    // 명화 이미지
    Sprite Picture10;
    /// <summary>
    /// These five fields hold the stage sprites of the current artwork. Only UpdatePictrueSprite
    /// writes them, so they stay null until isOutsourcing first matches one of its cases.
    /// </summary>
    Sprite Picture30;
    Sprite Picture50;
    Sprite Picture70;
    Sprite Picture90;

    // 명화 이미지 업데이트 메소드
    void UpdatePictrueSprite()
    {
        // Values 1 to 20 each select a resource prefix. Most values match their prefix number, but
        // 3, 4, 5 and 6 load Pic05, Pic06, Pic03 and Pic04. There is no default branch, so any
        // other value leaves the fields holding the previous set. Resources.Load returns null for
        // a path that has no asset, and this switch runs on every frame.
        switch (DataCtrl.dataCtrl.isOutsourcing)
        {
            case 1:
                Picture10 = Resources.Load<Sprite>("Pic01_10");
                Picture30 = Resources.Load<Sprite>("Pic01_30");
                Picture50 = Resources.Load<Sprite>("Pic01_50");
                Picture70 = Resources.Load<Sprite>("Pic01_70");
                Picture90 = Resources.Load<Sprite>("Pic01_90");
                break;
            case 2:
                Picture10 = Resources.Load<Sprite>("Pic02_10");
                Picture30 = Resources.Load<Sprite>("Pic02_30");
                Picture50 = Resources.Load<Sprite>("Pic02_50");
                Picture70 = Resources.Load<Sprite>("Pic02_70");
                Picture90 = Resources.Load<Sprite>("Pic02_90");
                break;
            case 3:
                Picture10 = Resources.Load<Sprite>("Pic05_10");
                Picture30 = Resources.Load<Sprite>("Pic05_30");
                Picture50 = Resources.Load<Sprite>("Pic05_50");
                Picture70 = Resources.Load<Sprite>("Pic05_70");
                Picture90 = Resources.Load<Sprite>("Pic05_90");
                break;
            case 4:
                Picture10 = Resources.Load<Sprite>("Pic06_10");
                Picture30 = Resources.Load<Sprite>("Pic06_30");
                Picture50 = Resources.Load<Sprite>("Pic06_50");
                Picture70 = Resources.Load<Sprite>("Pic06_70");
                Picture90 = Resources.Load<Sprite>("Pic06_90");
                break;
            case 5:
                Picture10 = Resources.Load<Sprite>("Pic03_10");
                Picture30 = Resources.Load<Sprite>("Pic03_30");
                Picture50 = Resources.Load<Sprite>("Pic03_50");
                Picture70 = Resources.Load<Sprite>("Pic03_70");
                Picture90 = Resources.Load<Sprite>("Pic03_90");
                break;
            case 6:
                Picture10 = Resources.Load<Sprite>("Pic04_10");
                Picture30 = Resources.Load<Sprite>("Pic04_30");
                Picture50 = Resources.Load<Sprite>("Pic04_50");
                Picture70 = Resources.Load<Sprite>("Pic04_70");
                Picture90 = Resources.Load<Sprite>("Pic04_90");
                break;
            case 7:
                Picture10 = Resources.Load<Sprite>("Pic07_10");
                Picture30 = Resources.Load<Sprite>("Pic07_30");
                Picture50 = Resources.Load<Sprite>("Pic07_50");
                Picture70 = Resources.Load<Sprite>("Pic07_70");
                Picture90 = Resources.Load<Sprite>("Pic07_90");
                break;
            case 8:
                Picture10 = Resources.Load<Sprite>("Pic08_10");
                Picture30 = Resources.Load<Sprite>("Pic08_30");
                Picture50 = Resources.Load<Sprite>("Pic08_50");
                Picture70 = Resources.Load<Sprite>("Pic08_70");
                Picture90 = Resources.Load<Sprite>("Pic08_90");
                break;
            case 9:
                Picture10 = Resources.Load<Sprite>("Pic09_10");
                Picture30 = Resources.Load<Sprite>("Pic09_30");
                Picture50 = Resources.Load<Sprite>("Pic09_50");
                Picture70 = Resources.Load<Sprite>("Pic09_70");
                Picture90 = Resources.Load<Sprite>("Pic09_90");
                break;
            case 10:
                Picture10 = Resources.Load<Sprite>("Pic10_10");
                Picture30 = Resources.Load<Sprite>("Pic10_30");
                Picture50 = Resources.Load<Sprite>("Pic10_50");
                Picture70 = Resources.Load<Sprite>("Pic10_70");
                Picture90 = Resources.Load<Sprite>("Pic10_90");
                break;
            case 11:
                Picture10 = Resources.Load<Sprite>("Pic11_10");
                Picture30 = Resources.Load<Sprite>("Pic11_30");
                Picture50 = Resources.Load<Sprite>("Pic11_50");
                Picture70 = Resources.Load<Sprite>("Pic11_70");
                Picture90 = Resources.Load<Sprite>("Pic11_90");
                break;
            case 12:
                Picture10 = Resources.Load<Sprite>("Pic12_10");
                Picture30 = Resources.Load<Sprite>("Pic12_30");
                Picture50 = Resources.Load<Sprite>("Pic12_50");
                Picture70 = Resources.Load<Sprite>("Pic12_70");
                Picture90 = Resources.Load<Sprite>("Pic12_90");
                break;
            case 13:
                Picture10 = Resources.Load<Sprite>("Pic13_10");
                Picture30 = Resources.Load<Sprite>("Pic13_30");
                Picture50 = Resources.Load<Sprite>("Pic13_50");
                Picture70 = Resources.Load<Sprite>("Pic13_70");
                Picture90 = Resources.Load<Sprite>("Pic13_90");
                break;
            case 14:
                Picture10 = Resources.Load<Sprite>("Pic14_10");
                Picture30 = Resources.Load<Sprite>("Pic14_30");
                Picture50 = Resources.Load<Sprite>("Pic14_50");
                Picture70 = Resources.Load<Sprite>("Pic14_70");
                Picture90 = Resources.Load<Sprite>("Pic14_90");
                break;
            case 15:
                Picture10 = Resources.Load<Sprite>("Pic15_10");
                Picture30 = Resources.Load<Sprite>("Pic15_30");
                Picture50 = Resources.Load<Sprite>("Pic15_50");
                Picture70 = Resources.Load<Sprite>("Pic15_70");
                Picture90 = Resources.Load<Sprite>("Pic15_90");
                break;
            case 16:
                Picture10 = Resources.Load<Sprite>("Pic16_10");
                Picture30 = Resources.Load<Sprite>("Pic16_30");
                Picture50 = Resources.Load<Sprite>("Pic16_50");
                Picture70 = Resources.Load<Sprite>("Pic16_70");
                Picture90 = Resources.Load<Sprite>("Pic16_90");
                break;
            case 17:
                Picture10 = Resources.Load<Sprite>("Pic17_10");
                Picture30 = Resources.Load<Sprite>("Pic17_30");
                Picture50 = Resources.Load<Sprite>("Pic17_50");
                Picture70 = Resources.Load<Sprite>("Pic17_70");
                Picture90 = Resources.Load<Sprite>("Pic17_90");
                break;
            case 18:
                Picture10 = Resources.Load<Sprite>("Pic18_10");
                Picture30 = Resources.Load<Sprite>("Pic18_30");
                Picture50 = Resources.Load<Sprite>("Pic18_50");
                Picture70 = Resources.Load<Sprite>("Pic18_70");
                Picture90 = Resources.Load<Sprite>("Pic18_90");
                break;
            case 19:
                Picture10 = Resources.Load<Sprite>("Pic19_10");
                Picture30 = Resources.Load<Sprite>("Pic19_30");
                Picture50 = Resources.Load<Sprite>("Pic19_50");
                Picture70 = Resources.Load<Sprite>("Pic19_70");
                Picture90 = Resources.Load<Sprite>("Pic19_90");
                break;
            case 20:
                Picture10 = Resources.Load<Sprite>("Pic20_10");
                Picture30 = Resources.Load<Sprite>("Pic20_30");
                Picture50 = Resources.Load<Sprite>("Pic20_50");
                Picture70 = Resources.Load<Sprite>("Pic20_70");
                Picture90 = Resources.Load<Sprite>("Pic20_90");
                break;
        }
    }

    // Picture01 예술작품 업데이트
    void UpdatePicture01Image()
    {
        // The bands are tested from the lowest upward, so the first true comparison wins. For
        // example, with max 1000 and hp 400, the tests at 100 and 300 fail and the test at 500
        // passes, so Picture30 is shown.
        if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.1f)
        {
            // Below 10 percent, one fixed "Pic0" sprite is loaded directly rather than from a
            // field, so this stage is the same for every isOutsourcing value.
            Picture01.sprite = Resources.Load<Sprite>("Pic0");
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.3f)
        {
            Picture01.sprite = Picture10;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.5f)
        {
            Picture01.sprite = Picture30;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.7f)
        {
            Picture01.sprite = Picture50;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.9f)
        {
            Picture01.sprite = Picture70;
        }
        else
        {
            // Covers hp at or above 90 percent of max, including any hp above max.
            Picture01.sprite = Picture90;
        }
    }

    // Picture02 예술작품 업데이트 
    void UpdatePicture02Image()
    {
        // Uses the same thresholds as UpdatePicture01Image but assigns the next stage. With max
        // 1000 and hp 400, Picture01 gets Picture30 while this image gets Picture50.
        if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.1f)
        {
            Picture02.sprite = Picture10;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.3f)
        {
            Picture02.sprite = Picture30;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.5f)
        {
            Picture02.sprite = Picture50;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.7f)
        {
            Picture02.sprite = Picture70;
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.9f)
        {
            // This branch and the final else both assign Picture90. In the final band
            // UpdatePicture02Opacity sets alpha 0, so only Picture01 is visible there.
            Picture02.sprite = Picture90;
        }
        else
        {
            Picture02.sprite = Picture90;
        }
    }

    // Picture02 불투명도 업데이트
    void UpdatePicture02Opacity()
    {
        // Alpha is the fraction of the current band already covered, (hp - band start) / band
        // width. It runs from 0 at the band's start toward 1 at its end, so the sprite fades in as
        // hp rises.
        if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.1f)
        {
            // The first band starts at 0 and is 10 percent wide. With max 1000 and hp 50, alpha is
            // 50 / 100 = 0.5.
            Picture02.color = new Color(1f, 1f, 1f, (float)(DataCtrl.dataCtrl.pictureCurrentHp / (DataCtrl.dataCtrl.pictureMaxHp * 0.1f)));
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.3f)
        {
            // The later bands are each 20 percent wide, hence the 0.2 divisor. With max 1000 and
            // hp 400, the 30 to 50 percent band gives (400 - 300) / 200 = 0.5.
            Picture02.color = new Color(1f, 1f, 1f, (float)((DataCtrl.dataCtrl.pictureCurrentHp - DataCtrl.dataCtrl.pictureMaxHp * 0.1f) / (DataCtrl.dataCtrl.pictureMaxHp * 0.2f)));
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.5f)
        {
            Picture02.color = new Color(1f, 1f, 1f, (float)((DataCtrl.dataCtrl.pictureCurrentHp - DataCtrl.dataCtrl.pictureMaxHp * 0.3f) / (DataCtrl.dataCtrl.pictureMaxHp * 0.2f)));
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.7f)
        {
            Picture02.color = new Color(1f, 1f, 1f, (float)((DataCtrl.dataCtrl.pictureCurrentHp - DataCtrl.dataCtrl.pictureMaxHp * 0.5f) / (DataCtrl.dataCtrl.pictureMaxHp * 0.2f)));
        }
        else if (DataCtrl.dataCtrl.pictureCurrentHp < DataCtrl.dataCtrl.pictureMaxHp * 0.9f)
        {
            Picture02.color = new Color(1f, 1f, 1f, (float)((DataCtrl.dataCtrl.pictureCurrentHp - DataCtrl.dataCtrl.pictureMaxHp * 0.7f) / (DataCtrl.dataCtrl.pictureMaxHp * 0.2f)));
        }
        else
        {
            // At 90 percent and above there is no further stage, so the overlay is made fully
            // transparent.
            Picture02.color = new Color(1f, 1f, 1f, 0);
        }
    }
    /// <summary>
    /// The sprite reload must run before the two image methods. If the order were reversed, a
    /// change to isOutsourcing would show the previous artwork's sprites for one frame.
    /// </summary>
    void Update()
    {
        // Picture 이미지 업데이트
        UpdatePictrueSprite();
        UpdatePicture01Image();
        UpdatePicture02Image();
        UpdatePicture02Opacity();
    }
}
