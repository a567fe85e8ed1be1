/*
 * Translates a screen into English at load time when the device language is not German, by
 * matching its own GameObject name against a fixed list. A matching name gets its Text component's
 * string replaced. Every other name falls through to the last branch, which swaps in a texture on
 * a RawImage instead. On German devices Start returns at once and the text and images set up in
 * the scene stay as they are.
 */
using UnityEngine;
using UnityEngine.UI;

public class AffiliateComponent : MonoBehaviour {

    /// <summary>
    /// Set in the Inspector, and read only by the fallback branch for non-German devices.
    /// </summary>
    public Texture myTexture;

    // Use this for initialization
    void Start () {
        // The check is negated, so German is the one language where nothing below runs.
        if (!Application.systemLanguage.ToString().Equals("German"))
        {
            // The text is written once, in Start; later language changes are not picked up. Each
            // listed name needs a Text component on the same object, or GetComponent returns null
            // and the assignment throws.
            if (this.gameObject.name.Equals("Headline"))
            {
                GetComponent<Text>().text = "Our recommendations";
            }
            else if (this.gameObject.name.Equals("Text")) {
                GetComponent<Text>().text = "repeat test";
            }
            else if(this.gameObject.name.Equals("HierKlicken"))
            {
                GetComponent<Text>().text = "Check price";
            }
            else if (this.gameObject.name.Equals("NameAss"))
            {
                GetComponent<Text>().text = "Bayer Aspirin Regimen, Low Dose (81 mg), Enteric Coated";
            }
            else if (this.gameObject.name.Equals("NameIbu"))
            {
                GetComponent<Text>().text = "Basic Care Ibuprofen Tablets";
            }
            else if (this.gameObject.name.Equals("NameParacetamol"))
            {
                GetComponent<Text>().text = "Basic Care Extra Strength Acetaminophen Caplets";
            }
            else if (this.gameObject.name.Equals("SchmerzlinderungKopf"))
            {
                GetComponent<Text>().text = "Best evidence for pain releaf";
            }
            else if (this.gameObject.name.Equals("Kinder"))
            {
                GetComponent<Text>().text = "For sensitive stomachs or children we recommend";
            }
            else if (this.gameObject.name.Equals("NameIberogast"))
            {
                GetComponent<Text>().text = "Medical Futures Inc. - Iberogast 100 ml 3.4 oz";
            }
            else if (this.gameObject.name.Equals("SchmerzlinderungMagen"))
            {
                GetComponent<Text>().text = "We recommend this natural product for pain relief:";
            }
            else if (this.gameObject.name.Equals("Beruhigung"))
            {
                GetComponent<Text>().text = "Best evidence for stress releaf";
            }
            else if (this.gameObject.name.Equals("NameNeurexan"))
            {
                GetComponent<Text>().text = "Yogi Tea, Honey Lavender Stress Relief";
            }
            else if (this.gameObject.name.Equals("Einschlafen"))
            {
                GetComponent<Text>().text = "In case of sleep disturbances we recommend this natural product:";
            }
            else if (this.gameObject.name.Equals("NameNight"))
            {
                GetComponent<Text>().text = "LUNA Natural Sleep Aid";
            }
            else if (this.gameObject.name.Equals("Nase"))
            {
                GetComponent<Text>().text = "In case of blocked nose we recommend";
            }
            else if (this.gameObject.name.Equals("NameNasic"))
            {
                GetComponent<Text>().text = "XLEAR Natural Saline Nasal Spray with Xylitol";
            }
            else if (this.gameObject.name.Equals("pflanzAlternative"))
            {
                GetComponent<Text>().text = "In case of head aches we recommend";
            }
            else if (this.gameObject.name.Equals("NameSinupret"))
            {
                GetComponent<Text>().text = "Bayer Aspirin Regimen, Low Dose (81 mg), Enteric Coated";
            }
            else if (this.gameObject.name.Equals("Halsschmerzen"))
            {
                GetComponent<Text>().text = "For coughs we recommend";
            }
            else if (this.gameObject.name.Equals("NameDobendan"))
            {
                GetComponent<Text>().text = "Mucinex DM 12 Hr Expectorant & Cough Suppressant Tablets";
            }
            else if (this.gameObject.name.Equals("Haarausfalltext"))
            {
                GetComponent<Text>().text = "Hair loss can be combated by";
            }
            else if (this.gameObject.name.Equals("NameRegaineMann"))
            {
                GetComponent<Text>().text = "Men's Rogaine Hair Loss & Hair Thinning Treatment Minoxidil Foam";
            }
            else if (this.gameObject.name.Equals("NameRegaineFrau"))
            {
                GetComponent<Text>().text = "Women's Rogaine Treatment for Hair Loss and Hair Thinning Once-A-Day Minoxidil Foam";
            }
            else
            {
                // Any object with this script whose name is not listed above ends here, so it must
                // carry a RawImage, for example an image that swaps to an English version.
                GetComponent<RawImage>().texture = myTexture;
            }
        }
    }
}
