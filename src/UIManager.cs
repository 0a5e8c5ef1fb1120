/*
 * Renders the player's gold, gem count, per-tap and per-second figures, level title and level, and
 * the next tap-upgrade price into UI Text fields, and handles the tap-upgrade purchase. Update
 * calls eight refresh methods every frame, and each one reads the shared DataCtrl.dataCtrl
 * instance and overwrites its Text, so the only state carried between frames is the title held in
 * painterName. Large numbers are split into unit groups by a ladder of range checks.
 * LanguageSetting 1 groups by powers of ten thousand with Korean unit words, and 2 groups by
 * powers of a thousand with K, M, B and so on. With any other setting the amount texts and the
 * title keep their previous values. TapUpgradeBtn changes DataCtrl, and the new values appear on
 * the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method dereferences DataCtrl.dataCtrl directly, so that instance must exist before the
/// first Update runs; TapUpgradeBtn also needs AudioManager.audioManager.
/// </summary>
public class UIManager : MonoBehaviour
{
    /// <summary>
    /// These are Text references wired in the Inspector. All of them must be assigned, because
    /// Update writes to every one each frame and an unassigned field throws there.
    /// </summary>
    public Text GoldText;
    public Text GemText;
    /// <summary>
    /// TapText and AutoText carry their own label prefix, while GoldText and TapUpgradeText show
    /// only the number and, in Korean, the currency suffix.
    /// </summary>
    public Text TapText;
    public Text AutoText;
    /// <summary>
    /// Shows the price of the next tap upgrade; UpdateTapUpgradeColor also switches its colour by
    /// affordability.
    /// </summary>
    public Text TapUpgradeText;
    /// <summary>
    /// Shows two lines: the level title on the first and the numeric level on the second.
    /// </summary>
    public Text LvFameText;

    /// <summary>
    /// Written only by PainterNameText and read only by UpdateLvFameText. It is null until a
    /// language branch first assigns it.
    /// </summary>
    string painterName;

    /// <summary>
    /// Writes gold into GoldText. The band is chosen by magnitude, so at most four unit groups
    /// appear. Groups below the ones shown are dropped rather than rounded, because each group is
    /// the (int) truncation of a modulo-then-divide.
    /// </summary>
    void UpdateGoldText()
    {
        // In the Korean setting each unit is ten thousand times the previous one, so the bands
        // start at 10^8, 10^12, 10^16, 10^20, 10^24 and 10^28.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (DataCtrl.dataCtrl.gold < 100000000)
            {
                // Below 100,000,000 the whole amount is printed with group separators. The custom
                // format has no decimal places, so fractional gold is rounded to a whole number
                // here, while the higher bands truncate through (int).
                GoldText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gold) + "원";
            }
            else if (DataCtrl.dataCtrl.gold >= 100000000 && DataCtrl.dataCtrl.gold < 1000000000000)
            {
                // Example: 123,456,789 gives 123,456,789 / 10^8 = 1 and 123,456,789 % 10^8 =
                // 23,456,789, so it prints "1억 23,456,789원". The remainder below 10^8 is shown in
                // full.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 100000000)) + "원";
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000000000 && DataCtrl.dataCtrl.gold < 10000000000000000)
            {
                // Example: 1,234,567,890,123 gives 1 in the 10^12 group, 234,567,890,123 / 10^8 =
                // 2,345 in the next group and 67,890,123 / 10^4 = 6,789 in the last, which prints
                // "1조 2,345억 6,789만원". The last 123 is not shown.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 100000000 / 10000)) + "만원";
            }
            else if (DataCtrl.dataCtrl.gold >= 10000000000000000 && DataCtrl.dataCtrl.gold < double.Parse("100000000000000000000"))
            {
                // From 10^16 the four groups shown are 경, 조, 억 and 만, so anything under 10,000 is
                // dropped.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 100000000 / 10000)) + "만원";
            }
            else if (DataCtrl.dataCtrl.gold >= double.Parse("100000000000000000000") && DataCtrl.dataCtrl.gold < double.Parse("1000000000000000000000000"))
            {
                // From 10^20 the lowest group shown is the 10^8 unit, and the remainder below
                // 100,000,000 is not displayed.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000 / 100000000)) + "억원";
            }
            else if (DataCtrl.dataCtrl.gold >= double.Parse("1000000000000000000000000") && DataCtrl.dataCtrl.gold < double.Parse("10000000000000000000000000000"))
            {
                // From 10^24 the lowest group shown is the 10^12 unit.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 10000000000000000 / 1000000000000)) + "조원";
            }
            else
            {
                // Catch-all for 10^28 and above. The leading count is gold / 10^28 with no upper
                // band, followed by the next three groups down to the 10^16 unit.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / double.Parse("10000000000000000000000000000"))) + "양 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("10000000000000000000000000000") / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("100000000000000000000") / 10000000000000000)) + "경원";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English setting steps by a thousand: K is 10^3, M 10^6, B 10^9, T 10^12, P
            // 10^15, E 10^18, Z 10^21 and Y 10^24. If LanguageSetting is neither 1 nor 2, neither
            // branch runs and GoldText keeps what it last showed.
            if (DataCtrl.dataCtrl.gold < 1000)
            {
                // Under 1,000 the amount appears with no suffix; for example, 999 prints "999".
                GoldText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gold);
            }
            else if (DataCtrl.dataCtrl.gold >= 1000 && DataCtrl.dataCtrl.gold < 1000000)
            {
                // The remainder is always appended, even when it is zero: 2,000 prints "2K 0" and
                // 2,345 prints "2K 345".
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000)) + "K " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000));
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000 && DataCtrl.dataCtrl.gold < 1000000000)
            {
                // Three groups down to single units. For 1,234,567 the groups are 1 M, 1,234,567 %
                // 1,000,000 / 1,000 = 234 K and 1,234,567 % 1,000 = 567, which prints "1M 234K
                // 567".
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000 / 1000)) + "K " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000));
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000000 && DataCtrl.dataCtrl.gold < 1000000000000)
            {
                // From a billion the single-units group is dropped and the lowest group is K. For
                // example, 5,006,007,008 prints "5B 6M 7K".
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000 / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000 / 1000)) + "K";
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000000000 && DataCtrl.dataCtrl.gold < 1000000000000000)
            {
                // Each higher band shifts the same three-group pattern up by one unit, so T shows
                // down to M and anything below a million is dropped.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000 / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000 / 1000000)) + "M";
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000000000000 && DataCtrl.dataCtrl.gold < 1000000000000000000)
            {
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000000 / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000 / 1000000000)) + "B";
            }
            else if (DataCtrl.dataCtrl.gold >= 1000000000000000000 && DataCtrl.dataCtrl.gold < double.Parse("1000000000000000000000"))
            {
                // 10^18 still fits a long literal, so this band and the ones below use plain
                // literals; only 10^21 and above go through double.Parse.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000000000 / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000000 / 1000000000000)) + "T";
            }
            else if (DataCtrl.dataCtrl.gold >= double.Parse("1000000000000000000000") && DataCtrl.dataCtrl.gold < double.Parse("1000000000000000000000000"))
            {
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("1000000000000000000000") / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % 1000000000000000000 / 1000000000000000)) + "P";
            }
            else
            {
                // Catch-all from 10^24. The Y count has no ceiling, and the lowest group shown is
                // E.
                GoldText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold / double.Parse("1000000000000000000000000"))) + "Y " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("1000000000000000000000000") / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.gold % double.Parse("1000000000000000000000") / double.Parse("1000000000000000000"))) + "E";
            }
        }
    }

    /// <summary>
    /// The gem count uses no unit ladder and ignores LanguageSetting.
    /// </summary>
    void UpdateGemText()
    {
        // Printed with the current culture's group separators only; for example, 12345 prints
        // "12,345".
        GemText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.gem);
    }

    /// <summary>
    /// Shows the effective per-tap figure rather than the raw tapPower counter. In English, unlike
    /// the gold text, the lower group is omitted when it is exactly zero.
    /// </summary>
    void UpdateTapText()
    {
        // All eight factors multiply, so one zero factor shows +0. For example, tapPower 10 with
        // every other factor at 1 shows 10, and raising feverPower to 3 shows 30.
        double tapPower = DataCtrl.dataCtrl.tapPower * DataCtrl.dataCtrl.tapBuff * DataCtrl.dataCtrl.tapGemfPower * DataCtrl.dataCtrl.reinforceBuff * DataCtrl.dataCtrl.feverPower * DataCtrl.dataCtrl.costumeBuff * DataCtrl.dataCtrl.hairStyleBuff * DataCtrl.dataCtrl.packageBuff;

        // The Korean setting uses the same 10^4-based bands and group dropping as UpdateGoldText,
        // with a label prefix and no currency suffix.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (tapPower < 100000000)
            {
                // Under 10^8 the full product is printed, rounded to a whole number by the format.
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", tapPower);
            }
            else if (tapPower >= 100000000 && tapPower < 1000000000000)
            {
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(tapPower % 100000000));
            }
            else if (tapPower >= 1000000000000 && tapPower < 10000000000000000)
            {
                // As in the gold text, this band ends at the 10^4 unit, and anything under 10,000
                // is not shown.
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(tapPower % 100000000 / 10000)) + "만";
            }
            else if (tapPower >= 10000000000000000 && tapPower < double.Parse("100000000000000000000"))
            {
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(tapPower % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(tapPower % 100000000 / 10000)) + "만";
            }
            else if (tapPower >= double.Parse("100000000000000000000") && tapPower < double.Parse("1000000000000000000000000"))
            {
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(tapPower % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000 / 100000000)) + "억";
            }
            else if (tapPower >= double.Parse("1000000000000000000000000") && tapPower < double.Parse("10000000000000000000000000000"))
            {
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(tapPower % 10000000000000000 / 1000000000000)) + "조";
            }
            else
            {
                // Catch-all from 10^28 with an unbounded leading count, ending at the 10^16 unit.
                TapText.text = "탭당 붓질 : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("10000000000000000000000000000"))) + "양 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("10000000000000000000000000000") / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English setting: each band checks whether the value is an exact multiple of that
            // band's unit and, if it is, prints only the leading count.
            if (tapPower < 1000)
            {
                TapText.text = "Tab : +" + string.Format("{0:#,###0}", tapPower);
            }
            else if (tapPower >= 1000 && tapPower < 1000000)
            {
                // The test is true for exact thousands: 3,000 prints "Tab : +3K", while 3,250
                // prints "Tab : +3K 250".
                if (tapPower % 1000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000)) + "K";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000)) + "K " + string.Format("{0:#,###0}", (int)(tapPower % 1000));
                }
            }
            else if (tapPower >= 1000000 && tapPower < 1000000000)
            {
                // The second group here is thousands, so a remainder under 1,000 is hidden. For
                // example, 2,000,500 is not an exact million, so it prints "Tab : +2M 0K".
                if (tapPower % 1000000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000)) + "M";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(tapPower % 1000000 / 1000)) + "K";
                }
            }
            else if (tapPower >= 1000000000 && tapPower < 1000000000000)
            {
                // From a billion only two groups are shown, the leading count and the next unit
                // down; for example, 7,250,000,000 prints "Tab : +7B 250M".
                if (tapPower % 1000000000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000)) + "B";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000 / 1000000)) + "M";
                }
            }
            else if (tapPower >= 1000000000000 && tapPower < 1000000000000000)
            {
                // The same two-group pattern repeats per band: T with B, P with T, and E with P.
                if (tapPower % 1000000000000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000)) + "T";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000 / 1000000000)) + "B";
                }
            }
            else if (tapPower >= 1000000000000000 && tapPower < 1000000000000000000)
            {
                if (tapPower % 1000000000000000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000000)) + "P";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000000 / 1000000000000)) + "T";
                }
            }
            else if (tapPower >= 1000000000000000000 && tapPower < double.Parse("1000000000000000000000"))
            {
                if (tapPower % 1000000000000000000 <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000000000)) + "E";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(tapPower % 1000000000000000000 / 1000000000000000)) + "P";
                }
            }
            else if (tapPower >= double.Parse("1000000000000000000000") && tapPower < double.Parse("1000000000000000000000000"))
            {
                // In the Z band the modulo and the divisor are both 10^21, parsed from text
                // because the literal would not compile.
                if (tapPower % double.Parse("1000000000000000000000") <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("1000000000000000000000"))) + "Z";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("1000000000000000000000") / 1000000000000000000)) + "E";
                }
            }
            else
            {
                // Catch-all from 10^24, with no ceiling on the Y count.
                if (tapPower % double.Parse("1000000000000000000000000") <= 0)
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("1000000000000000000000000"))) + "Y";
                }
                else
                {
                    TapText.text = "Tab : +" + string.Format("{0:#,###0}", (int)(tapPower / double.Parse("1000000000000000000000000"))) + "Y " + string.Format("{0:#,###0}", (int)(tapPower % double.Parse("1000000000000000000000000") / double.Parse("1000000000000000000000"))) + "Z";
                }
            }
        }
    }

    /// <summary>
    /// Shows the per-second gold figure, derived from four multipliers rather than from a single
    /// stored rate.
    /// </summary>
    void UpdateAutoText()
    {
        // packageBuff also scales the tap figure in UpdateTapText, so changing it moves both texts
        // at once.
        double autoPower = DataCtrl.dataCtrl.autoGemPower * DataCtrl.dataCtrl.petBuff * DataCtrl.dataCtrl.furnitureBuff * DataCtrl.dataCtrl.packageBuff;

        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Korean setting: under 10^8 the full amount is printed with the currency suffix.
            if (autoPower < 100000000)
            {
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", autoPower) + "원";
            }
            else if (autoPower >= 100000000 && autoPower < 1000000000000)
            {
                // Among the Korean branches only this band checks for an exact multiple;
                // 300,000,000 prints "초당 골드 : +3억원".
                if (autoPower % 100000000 <= 0)
                {
                    AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / 100000000)) + "억원";
                }
                else
                {
                    // The remainder under 10^8 is printed in full; for example, 150,000,000 prints
                    // "+1억 50,000,000원" after the label.
                    AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(autoPower % 100000000)) + "원";
                }
            }
            else if (autoPower >= 1000000000000 && autoPower < 10000000000000000)
            {
                // From 10^12 this uses the same four-group layout as the gold text, ending at the
                // 10^4 unit with the suffix attached.
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(autoPower % 100000000 / 10000)) + "만원";
            }
            else if (autoPower >= 10000000000000000 && autoPower < double.Parse("100000000000000000000"))
            {
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(autoPower % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(autoPower % 100000000 / 10000)) + "만원";
            }
            else if (autoPower >= double.Parse("100000000000000000000") && autoPower < double.Parse("1000000000000000000000000"))
            {
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(autoPower % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000 / 100000000)) + "억원";
            }
            else if (autoPower >= double.Parse("1000000000000000000000000") && autoPower < double.Parse("10000000000000000000000000000"))
            {
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(autoPower % 10000000000000000 / 1000000000000)) + "조원";
            }
            else
            {
                AutoText.text = "초당 골드 : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("10000000000000000000000000000"))) + "양 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("10000000000000000000000000000") / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("100000000000000000000") / 10000000000000000)) + "경원";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English per-second text follows the same exact-multiple logic as the English tap
            // text, with a different label.
            if (autoPower < 1000)
            {
                AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", autoPower);
            }
            else if (autoPower >= 1000 && autoPower < 1000000)
            {
                // For example, 1,500 prints "Gold/sec : +1K 500", and 4,000 prints "Gold/sec :
                // +4K".
                if (autoPower % 1000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000)) + "K";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000)) + "K " + string.Format("{0:#,###0}", (int)(autoPower % 1000));
                }
            }
            else if (autoPower >= 1000000 && autoPower < 1000000000)
            {
                if (autoPower % 1000000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000)) + "M";
                }
                else
                {
                    // A remainder under 1,000 is not shown here.
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(autoPower % 1000000 / 1000)) + "K";
                }
            }
            else if (autoPower >= 1000000000 && autoPower < 1000000000000)
            {
                if (autoPower % 1000000000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000)) + "B";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000 / 1000000)) + "M";
                }
            }
            else if (autoPower >= 1000000000000 && autoPower < 1000000000000000)
            {
                if (autoPower % 1000000000000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000)) + "T";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000 / 1000000000)) + "B";
                }
            }
            else if (autoPower >= 1000000000000000 && autoPower < 1000000000000000000)
            {
                if (autoPower % 1000000000000000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000000)) + "P";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000000 / 1000000000000)) + "T";
                }
            }
            else if (autoPower >= 1000000000000000000 && autoPower < double.Parse("1000000000000000000000"))
            {
                if (autoPower % 1000000000000000000 <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000000000)) + "E";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(autoPower % 1000000000000000000 / 1000000000000000)) + "P";
                }
            }
            else if (autoPower >= double.Parse("1000000000000000000000") && autoPower < double.Parse("1000000000000000000000000"))
            {
                if (autoPower % double.Parse("1000000000000000000000") <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("1000000000000000000000"))) + "Z";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("1000000000000000000000") / 1000000000000000000)) + "E";
                }
            }
            else
            {
                // Catch-all from 10^24 with an unbounded Y count.
                if (autoPower % double.Parse("1000000000000000000000000") <= 0)
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("1000000000000000000000000"))) + "Y";
                }
                else
                {
                    AutoText.text = "Gold/sec : +" + string.Format("{0:#,###0}", (int)(autoPower / double.Parse("1000000000000000000000000"))) + "Y " + string.Format("{0:#,###0}", (int)(autoPower % double.Parse("1000000000000000000000000") / double.Parse("1000000000000000000000"))) + "Z";
                }
            }
        }
    }

    /// <summary>
    /// Chooses a title from myLv in steps of 50 levels: below 50 the first title, one more title
    /// for each further 50 levels, and the last title from 1000 up, giving 21 titles per language.
    /// It only writes painterName; UpdateLvFameText puts the title on screen.
    /// </summary>
    void PainterNameText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // The chain relies on top-down order. Each test needs only an upper bound because
            // lower levels were caught earlier; for example, myLv 120 fails < 50 and < 100 and
            // stops at < 150.
            if (DataCtrl.dataCtrl.myLv < 50)
            {
                painterName = "낙서꾼";
            }
            else if (DataCtrl.dataCtrl.myLv < 100)
            {
                painterName = "초보 견습생";
            }
            else if (DataCtrl.dataCtrl.myLv < 150)
            {
                painterName = "중급 견습생";
            }
            else if (DataCtrl.dataCtrl.myLv < 200)
            {
                painterName = "상급 견습생";
            }
            else if (DataCtrl.dataCtrl.myLv < 250)
            {
                painterName = "초보 그림쟁이";
            }
            else if (DataCtrl.dataCtrl.myLv < 300)
            {
                painterName = "중급 그림쟁이";
            }
            else if (DataCtrl.dataCtrl.myLv < 350)
            {
                painterName = "상급 그림쟁이";
            }
            else if (DataCtrl.dataCtrl.myLv < 400)
            {
                painterName = "아마추어 화가";
            }
            else if (DataCtrl.dataCtrl.myLv < 450)
            {
                painterName = "준프로 화가";
            }
            else if (DataCtrl.dataCtrl.myLv < 500)
            {
                painterName = "프로 화가";
            }
            else if (DataCtrl.dataCtrl.myLv < 550)
            {
                painterName = "유명 화가";
            }
            else if (DataCtrl.dataCtrl.myLv < 600)
            {
                painterName = "예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 650)
            {
                painterName = "재능있는 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 700)
            {
                painterName = "유명 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 750)
            {
                painterName = "놀라운 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 800)
            {
                painterName = "믿기 힘든 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 850)
            {
                painterName = "세기의 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 900)
            {
                painterName = "역사적 예술가";
            }
            else if (DataCtrl.dataCtrl.myLv < 950)
            {
                painterName = "예술의 거장";
            }
            else if (DataCtrl.dataCtrl.myLv < 1000)
            {
                painterName = "초인적 예술가";
            }
            else
            {
                // Level 1000 and above all share this title.
                painterName = "예술의 신";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // The English titles match the Korean tiers one to one at the same thresholds. With
            // any other LanguageSetting, painterName keeps its last value.
            if (DataCtrl.dataCtrl.myLv < 50)
            {
                painterName = "Doodler";
            }
            else if (DataCtrl.dataCtrl.myLv < 100)
            {
                painterName = "Beginner Apprentice";
            }
            else if (DataCtrl.dataCtrl.myLv < 150)
            {
                painterName = "Intermediate Apprentice";
            }
            else if (DataCtrl.dataCtrl.myLv < 200)
            {
                painterName = "Senior Apprentice";
            }
            else if (DataCtrl.dataCtrl.myLv < 250)
            {
                painterName = "Draws Well Person";
            }
            else if (DataCtrl.dataCtrl.myLv < 300)
            {
                painterName = "Drwas Great Person";
            }
            else if (DataCtrl.dataCtrl.myLv < 350)
            {
                painterName = "Draws Amazing Person";
            }
            else if (DataCtrl.dataCtrl.myLv < 400)
            {
                painterName = "Amateur Painter";
            }
            else if (DataCtrl.dataCtrl.myLv < 450)
            {
                painterName = "Semi-Professional Painter";
            }
            else if (DataCtrl.dataCtrl.myLv < 500)
            {
                painterName = "Professional Painter";
            }
            else if (DataCtrl.dataCtrl.myLv < 550)
            {
                painterName = "Famous Painter";
            }
            else if (DataCtrl.dataCtrl.myLv < 600)
            {
                painterName = "Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 650)
            {
                painterName = "Talented Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 700)
            {
                painterName = "Famous Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 750)
            {
                painterName = "Amazing Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 800)
            {
                painterName = "Incredible Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 850)
            {
                painterName = "Artist of Century";
            }
            else if (DataCtrl.dataCtrl.myLv < 900)
            {
                painterName = "Historical Artist";
            }
            else if (DataCtrl.dataCtrl.myLv < 950)
            {
                painterName = "Master of Art";
            }
            else if (DataCtrl.dataCtrl.myLv < 1000)
            {
                painterName = "Superhuman Artist";
            }
            else
            {
                // Top tier, for myLv of 1000 or more.
                painterName = "God of Art";
            }
        }
    }

    /// <summary>
    /// Must run after PainterNameText in the same frame; otherwise the level shown could be paired
    /// with the previous frame's title.
    /// </summary>
    void UpdateLvFameText()
    {
        // If painterName is still null, string concatenation treats it as empty, so the text
        // starts with the line break, as in "\nLv.7".
        LvFameText.text = painterName + "\n" + "Lv." + DataCtrl.dataCtrl.myLv;
    }

    /// <summary>
    /// Prints the next tap-upgrade price with the same bands and group layouts as UpdateGoldText,
    /// so the price reads in the same units as the balance it is compared with.
    /// </summary>
    void UpdateTapUpgradeText()
    {
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            // Korean setting under 10^8: the full price plus the currency suffix.
            if (DataCtrl.dataCtrl.tapUpgradeCost < 100000000)
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.tapUpgradeCost) + "원";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 100000000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000000000)
            {
                // For example, 250,000,000 prints "2억 50,000,000원".
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 100000000)) + "원";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000000000 && DataCtrl.dataCtrl.tapUpgradeCost < 10000000000000000)
            {
                // Higher Korean bands drop the lower groups exactly as the gold text does: from
                // 10^12 down to 10^4, and from 10^20 down to 10^8.
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 100000000 / 10000)) + "만원";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 10000000000000000 && DataCtrl.dataCtrl.tapUpgradeCost < double.Parse("100000000000000000000"))
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000 / 100000000)) + "억 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 100000000 / 10000)) + "만원";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= double.Parse("100000000000000000000") && DataCtrl.dataCtrl.tapUpgradeCost < double.Parse("1000000000000000000000000"))
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 10000000000000000 / 1000000000000)) + "조 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000 / 100000000)) + "억원";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= double.Parse("1000000000000000000000000") && DataCtrl.dataCtrl.tapUpgradeCost < double.Parse("10000000000000000000000000000"))
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 10000000000000000 / 1000000000000)) + "조원";
            }
            else
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / double.Parse("10000000000000000000000000000"))) + "양 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("10000000000000000000000000000") / double.Parse("1000000000000000000000000"))) + "자 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("1000000000000000000000000") / double.Parse("100000000000000000000"))) + "해 " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("100000000000000000000") / 10000000000000000)) + "경원";
            }
        }

        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English setting: the same three-group layout as gold, including a zero remainder in
            // the K and M bands.
            if (DataCtrl.dataCtrl.tapUpgradeCost < 1000)
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", DataCtrl.dataCtrl.tapUpgradeCost);
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000)
            {
                // For example, 1,500 prints "1K 500", and 2,000 prints "2K 0".
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000)) + "K " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000));
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000000)
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000 / 1000)) + "K " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000));
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000000000)
            {
                // From a billion the single units are dropped; 3,400,500,000 prints "3B 400M
                // 500K".
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000 / 1000000)) + "M " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000 / 1000)) + "K";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000000000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000000000000)
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000 / 1000000000)) + "B " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000 / 1000000)) + "M";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000000000000 && DataCtrl.dataCtrl.tapUpgradeCost < 1000000000000000000)
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000000 / 1000000000000)) + "T " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000 / 1000000000)) + "B";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= 1000000000000000000 && DataCtrl.dataCtrl.tapUpgradeCost < double.Parse("1000000000000000000000"))
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000000000 / 1000000000000000)) + "P " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000000 / 1000000000000)) + "T";
            }
            else if (DataCtrl.dataCtrl.tapUpgradeCost >= double.Parse("1000000000000000000000") && DataCtrl.dataCtrl.tapUpgradeCost < double.Parse("1000000000000000000000000"))
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("1000000000000000000000") / 1000000000000000000)) + "E " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % 1000000000000000000 / 1000000000000000)) + "P";
            }
            else
            {
                TapUpgradeText.text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost / double.Parse("1000000000000000000000000"))) + "Y " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("1000000000000000000000000") / double.Parse("1000000000000000000000"))) + "Z " + string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.tapUpgradeCost % double.Parse("1000000000000000000000") / double.Parse("1000000000000000000"))) + "E";
            }
        }
    }

    /// <summary>
    /// Colours the price by affordability, using the same gold &gt;= tapUpgradeCost test as
    /// TapUpgradeBtn. A white price therefore means a press would succeed with the current values.
    /// </summary>
    void UpdateTapUpgradeColor()
    {
        // Gold equal to the price counts as affordable and keeps the text white.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.tapUpgradeCost)
        {
            TapUpgradeText.color = Color.white;
        }
        else
        {
            // Otherwise the price turns red: full red with reduced green and blue.
            TapUpgradeText.color = new Color(1, 0.27058825f, 0.27058825f);
        }
    }

    /// <summary>
    /// Buys one tap upgrade: the cost is paid, level and tap power rise by 1, the next cost rises
    /// by the growth value and the growth value by 3%. For example, the first upgrade costs 100,
    /// the next 200, then 303.
    /// </summary>
    public void TapUpgradeBtn()
    {
        // Equality is enough to buy, and in that case gold ends at 0.
        if (DataCtrl.dataCtrl.gold >= DataCtrl.dataCtrl.tapUpgradeCost)
        {
            // Gold is deducted before the cost is raised, so the player pays the price shown this
            // frame, not the new one.
            DataCtrl.dataCtrl.gold -= DataCtrl.dataCtrl.tapUpgradeCost;
            DataCtrl.dataCtrl.myLv += 1;
            DataCtrl.dataCtrl.tapPower += 1;
            // The price grows by the current step before the step itself grows, so this line uses
            // the old step.
            DataCtrl.dataCtrl.tapUpgradeCost += DataCtrl.dataCtrl.tapUpgradeCostPow;
            // The step compounds: after n purchases it is its start value times 1.03^n, so a step
            // of 100 becomes 103 and then 106.09.
            DataCtrl.dataCtrl.tapUpgradeCostPow *= 1.03;
            // The success sound plays only after every state change.
            AudioManager.audioManager.btnOKEffectPlay();
        }
        else
        {
            // A refused purchase changes no state; only the rejection sound plays.
            AudioManager.audioManager.btnNoEffectPlay();
        }
    }
    /// <summary>
    /// Runs every frame and rebuilds every text from DataCtrl, so values changed elsewhere show up
    /// within one frame without any event wiring.
    /// </summary>
    void Update()
    {
        // The gold, tap, per-second and price texts depend on LanguageSetting, so switching the
        // language takes effect on the next frame.
        UpdateGoldText();
        UpdateGemText();
        UpdateTapText();
        UpdateAutoText();

        // The title must be recomputed before UpdateLvFameText reads painterName.
        PainterNameText();
        UpdateLvFameText();

        // The price text and its colour are set separately. The colour compares raw gold and cost,
        // not the formatted strings, so truncated groups never affect it.
        UpdateTapUpgradeText();
        UpdateTapUpgradeColor();
    }
}
