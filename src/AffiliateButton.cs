/*
 * Sends a tap on a product button to an external store page, choosing the page from the device
 * language and the name of the GameObject the script sits on. Start hooks TaskOnClick to the
 * sibling Button's onClick, and each click then runs one lookup: first German versus every other
 * system language, then an exact match on the object name. Both language branches test the same
 * eleven names, so a new product needs an entry in each. A name found in neither branch makes the
 * click do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class AffiliateButton : MonoBehaviour
{
    /// <summary>
    /// Kept only so Start can register the listener; nothing else reads it.
    /// </summary>
    Button btn;

    // Use this for initialization
    void Start()
    {

        // GetComponent returns null when the GameObject has no Button, and the AddListener call on
        // the next line then throws, so this script must share its object with a Button.
        btn = GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }
    void TaskOnClick()
    {
        // The SystemLanguage enum value is turned into its name and compared to "German"; every
        // other language, including Unknown, takes the second branch.
        if (Application.systemLanguage.ToString().Equals("German"))
        {
            // The match is exact and case-sensitive on the scene object's name, so renaming the
            // button in the scene silently unlinks it from its page.
            if (this.gameObject.name.Equals("Ass"))
            {
                // OpenURL passes the address to the platform's browser or handler; the app neither
                // waits for it nor checks the result.
                Application.OpenURL("https://www.amazon.de/gp/product/B06XDS5RMT/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B06XDS5RMT&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Ibu"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00GUYHJLS/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00GUYHJLS&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Paracetamol"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00DIW2WMQ/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00DIW2WMQ&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Iberogast"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00E67E67Q/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00E67E67Q&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Neurexan"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00E5A758Q/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00E5A758Q&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Night"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00EMIGBM2/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00EMIGBM2&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Nasic"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B007XC2FLU/ref=as_li_qf_asin_il_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&creative=6742&linkCode=as2&creativeASIN=B007XC2FLU&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Sinupret"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00ELTVGPE/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00ELTVGPE&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Dobendan"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00FQDPCGS/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00FQDPCGS&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("HaarausfallMann"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B007FAUHG0/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B007FAUHG0&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("HaarausfallFrau"))
            {
                Application.OpenURL("https://www.amazon.de/gp/product/B00E4UAANO/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_DE&camp=1638&creative=6742&linkCode=as2&creativeASIN=B00E4UAANO&linkId=LINK_ID");
            }
        }
        else
        {
            // Same names and order as the German branch; only the store domain and the query
            // values change.
            if (this.gameObject.name.Equals("Ass"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B001LFFPT4/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B001LFFPT4&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Ibu"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B074F297T8/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B074F297T8&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Paracetamol"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B074F2TF79/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B074F2TF79&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Iberogast"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B0060A2SBI/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B0060A2SBI&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Neurexan"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B007M8FRV0/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B007M8FRV0&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Night"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B00JCO3ALG/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B00JCO3ALG&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Nasic"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B000M4W2E6/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B000M4W2E6&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Sinupret"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B001LFFPT4/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B001LFFPT4&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("Dobendan"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B000ALB4H2/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B000ALB4H2&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("HaarausfallMann"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B0012BNVE8/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B0012BNVE8&linkId=LINK_ID");
            }
            else if (this.gameObject.name.Equals("HaarausfallFrau"))
            {
                Application.OpenURL("https://www.amazon.com/gp/product/B00M6I5SNI/ref=as_li_tl?ie=UTF8&tag=ASSOCIATE_TAG_US&camp=1789&creative=9325&linkCode=as2&creativeASIN=B00M6I5SNI&linkId=LINK_ID");
            }
        }
    }
}
