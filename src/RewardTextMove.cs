/*
 * Runs a floating reward label that shows DataCtrl.dataCtrl.outsourcingReward in short number
 * form. In Start it pushes its Rigidbody upward once, schedules its own destruction after 2
 * seconds, and sets the text. Update then lowers the alpha of the text and of a child Image every
 * frame, so the label rises and fades out before it is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardTextMove : MonoBehaviour
{
    Rigidbody rb;

    float xPos;
    float yPos;

    void Start()
    {
        // The Rigidbody must be fetched before AddForce uses it, so this line has to stay first.
        rb = GetComponent<Rigidbody>();

        AddForce();
        Destroy();
        UpdateRewardText();
    }

    void AddForce()
    {
        // ForceMode.Force applied once adds force times the fixed timestep, divided by mass, to
        // the velocity. With mass 1 and a 0.02 s step, that adds 0.2 units per second upward.
        rb.AddForce(new Vector3(0, 10, 0), ForceMode.Force);
    }

    void Destroy()
    {
        // The two arguments make this call resolve to Object.Destroy with a delay, not to this
        // parameterless method of the same name.
        Destroy(this.gameObject, 2f);
    }

    void UpdateRewardText()
    {
        // Korean units group by powers of 10,000, and each branch divides by its unit. For
        // example, 120,000 is 12 with 만원. Values of 10^20 and above match no branch, so the text
        // is left unchanged.
        if (DataCtrl.dataCtrl.LanguageSetting == 1)
        {
            if (DataCtrl.dataCtrl.outsourcingReward < 10000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward)) + "원";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward < 100000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward) / 10000) + "만원";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward < 1000000000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward) / 100000000) + "억원";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward < 10000000000000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward) / 1000000000000) + "조원";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward < double.Parse("100000000000000000000"))
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward) / 10000000000000000) + "경원";
            }
        }
        else if (DataCtrl.dataCtrl.LanguageSetting == 2)
        {
            // English units group by powers of 1000 as K, M, B, T, P, E, Z and Y. The int cast
            // drops the remainder, so 1,500,000 shows as "1M".
            if (DataCtrl.dataCtrl.outsourcingReward < 1000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (DataCtrl.dataCtrl.outsourcingReward));
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000 && DataCtrl.dataCtrl.outsourcingReward < 1000000)
            {
                // Only the K tier shows a decimal, taken from the hundreds digit. For example,
                // 1,250 becomes "1.2K", 1,050 becomes "1.0K", and exactly 1,000 becomes "1K".
                if ((int)(DataCtrl.dataCtrl.outsourcingReward % 1000) <= 0)
                {
                    this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000)) + "K";
                }
                else
                {
                    this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000)) + "." + string.Format("{0:#,###0}", (int)((DataCtrl.dataCtrl.outsourcingReward % 1000) / 100)) + "K";
                }
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000000 && DataCtrl.dataCtrl.outsourcingReward < 1000000000)
            {
                 this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000000)) + "M";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000000000 && DataCtrl.dataCtrl.outsourcingReward < 1000000000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000000000)) + "B";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000000000000 && DataCtrl.dataCtrl.outsourcingReward < 1000000000000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000000000000)) + "T";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000000000000000 && DataCtrl.dataCtrl.outsourcingReward < 1000000000000000000)
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000000000000000)) + "P";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= 1000000000000000000 && DataCtrl.dataCtrl.outsourcingReward < double.Parse("1000000000000000000000"))
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / 1000000000000000000)) + "E";
            }
            else if (DataCtrl.dataCtrl.outsourcingReward >= double.Parse("1000000000000000000000") && DataCtrl.dataCtrl.outsourcingReward < double.Parse("1000000000000000000000000"))
            {
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / double.Parse("1000000000000000000000"))) + "Z";
            }
            else
            {
                // Every value of 10^24 and above falls into this branch and is shown with Y.
                this.gameObject.GetComponent<Text>().text = string.Format("{0:#,###0}", (int)(DataCtrl.dataCtrl.outsourcingReward / double.Parse("1000000000000000000000000"))) + "Y";
            }
        }
    }

    /// <summary>
    /// Alpha falls by 0.7 per second on the text and 0.6 per second on the child Image. Starting
    /// from 1, after one second the text is at 0.3 and the image at 0.4, before the 2-second
    /// destroy.
    /// </summary>
    void Update()
    {
        // 아웃소싱 보상획득 텍스트 불투명
        this.gameObject.GetComponent<Text>().color -= new Color(0, 0, 0, 0.7f) * Time.deltaTime;
        this.gameObject.GetComponentInChildren<Image>().color -= new Color(0, 0, 0, 0.6f) * Time.deltaTime;
    }
}
