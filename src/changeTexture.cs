/*
 * Swaps the texture of the RawImage on the same GameObject according to a string key. Start caches
 * the RawImage and loads images from Resources into private fields: organ pictures, their English
 * variants and, through liesHaarausfallEin, the hair-loss pictures. changeBild then runs an
 * if-else chain of case-sensitive StartsWith tests and assigns the texture of the first prefix
 * that matches. A key that matches no prefix leaves the picture unchanged. Since Start sets both
 * bild and every texture field, changeBild only works once Start has run.
 */
using UnityEngine;
using UnityEngine.UI;

public class changeTexture : MonoBehaviour
{
    //buttonimages
    Texture blinddarm;
    Texture magen;
    Texture kopf;
    Texture inhalation;
    Texture gallenblase;
    Texture englischBlinddarm;
    Texture englischGallenblase;
    Texture englischGastritis;




    /// <summary>
    /// Stays null until Start runs. changeBild dereferences it directly, so calling changeBild
    /// earlier, or on an object without a RawImage, throws a NullReferenceException.
    /// </summary>
    private RawImage bild;
    void Start()
    {

        bild = GetComponent<RawImage> ();

        //hier die buttonimages laden
        blinddarm = Resources.Load("blinddarm") as Texture;
        // The asset is named magenBild, but changeBild selects it with the key prefix magen.
        // Resource names and keys therefore do not always match for these organ images.
        magen = Resources.Load("magenBild") as Texture;
        kopf = Resources.Load("kopf") as Texture;
        gallenblase = Resources.Load("gallenblase") as Texture;
        inhalation = Resources.Load("inhalation") as Texture;

        // These are loaded from the root of a Resources folder. Their keys start with a capital E,
        // so the case-sensitive tests for blinddarm or gallenblase earlier in changeBild never
        // catch them.
        englischBlinddarm = Resources.Load("EnglischBlinddarm") as Texture;
        englischGallenblase = Resources.Load("EnglischGallenblase") as Texture;
        englischGastritis = Resources.Load("EnglischGastritis") as Texture;

        // Resources.Load is synchronous, so all images are loaded during this first Start. Later
        // changeBild calls only swap references.
        liesHaarausfallEin();

    }

    // Update is called once per frame
    void Update()
    {
        
    }


    /// <summary>
    /// The key must not be null, because StartsWith on a null string throws. The chain is
    /// first-match-wins: the first prefix the key starts with decides the texture. A key with no
    /// matching prefix leaves the current texture in place.
    /// </summary>
    public void changeBild(string s)
    {
        // Logs each key before matching, so a key that changes nothing still shows up in the
        // console.
        Debug.Log(s);
        // Order matters wherever one key is a prefix of another: a longer key must be tested
        // before any shorter key it starts with. For example, frau1a10a2a6 starts with frau1a1,
        // which starts with frau1, so both longer tests come first. Likewise mann4a10 to mann4a12
        // precede mann4a1, which precedes mann4. A key added after a shorter prefix of itself is
        // never reached. A key with extra characters, such as mann4a13, matches the nearest listed
        // shorter prefix, here mann4a1.
        if (s.StartsWith("kopf"))
        {
            // kopf, magen, blinddarm, inhalation and gallenblase share no prefix with each other
            // or with any later key, so their relative order is free.
            bild.texture = kopf;
        }
        else if (s.StartsWith("magen"))
        {
            bild.texture = magen;
        }
        else if (s.StartsWith("blinddarm"))
        {
            bild.texture = blinddarm;
        }
        else if (s.StartsWith("inhalation"))
        {
            bild.texture = inhalation;
        }
        else if (s.StartsWith("gallenblase"))
        {
            bild.texture = gallenblase;
        }

        else if (s.StartsWith("EnglischBlinddarm"))
        {
            bild.texture = englischBlinddarm;
        }
        else if (s.StartsWith("EnglischGallenblase"))
        {
            bild.texture = englischGallenblase;
        }
        else if (s.StartsWith("EnglischGastritis"))
        {
            // Past this branch come the hair-loss keys, grouped frau1 to frau6, then mann1 to
            // mann7, then mannfrau1 and nagel. Within each group, the bare key such as frau3 or
            // mann4 is tested last because it is a prefix of every other key in that group.
            bild.texture = englischGastritis;
        }

        else if (s.StartsWith("frau1a9a2a5"))
            bild.texture = frau1a9a2a5;

        else if (s.StartsWith("frau1a5a2a2"))
            bild.texture = frau1a5a2a2;

        else if (s.StartsWith("frau1a6a2a3"))
            bild.texture = frau1a6a2a3;

        else if (s.StartsWith("frau1a7a2a4"))
            bild.texture = frau1a7a2a4;
       
         else if (s.StartsWith("frau1a10a2a6"))
            bild.texture = frau1a10a2a6;

         else if (s.StartsWith("frau1a11a2a7"))
            bild.texture = frau1a11a2a7;

         else if (s.StartsWith("frau1a12a2a8"))
            bild.texture = frau1a12a2a8;

         else if (s.StartsWith("frau1a13a2a9"))
            bild.texture = frau1a13a2a9;

         else if (s.StartsWith("frau1a14a2a10"))
            bild.texture = frau1a14a2a10;

         else if (s.StartsWith("frau1a15a2a11"))
            bild.texture = frau1a15a2a11;

         else if (s.StartsWith("frau1a16a2a12"))
            bild.texture = frau1a16a2a12;

         else if (s.StartsWith("frau1a3a2a1"))
            bild.texture = frau1a3a2a1;

         else if (s.StartsWith("frau1a4"))
            bild.texture = frau1a4;

         else if (s.StartsWith("frau1a2"))
            bild.texture = frau1a2;

         else if (s.StartsWith("frau1a1"))
            bild.texture = frau1a1;

        else if (s.StartsWith("frau1a8"))
            bild.texture = frau1a8;

        else if (s.StartsWith("frau1"))
            bild.texture = frau1;
       
        else if (s.StartsWith("frau2a13a3a1"))
            bild.texture = frau2a13a3a1;
       
         else if (s.StartsWith("frau2a14a3a2"))
            bild.texture = frau2a14a3a2;
       
         else if (s.StartsWith("frau2a15a3a3"))
            bild.texture = frau2a15a3a3;
       
         else if (s.StartsWith("frau2a16a3a4"))
            bild.texture = frau2a16a3a4;
       
         else if (s.StartsWith("frau2a17a3a5"))
            bild.texture = frau2a17a3a5;
       
         else if (s.StartsWith("frau2"))
            bild.texture = frau2;

         else if (s.StartsWith("frau3a10"))
            bild.texture = frau3a10;

         else if (s.StartsWith("frau3a11"))
            bild.texture = frau3a11;

         else if (s.StartsWith("frau3a12"))
            bild.texture = frau3a12;

         else if (s.StartsWith("frau3a13"))
            bild.texture = frau3a13;

         else if (s.StartsWith("frau3a14"))
            bild.texture = frau3a14;

         else if (s.StartsWith("frau3a6"))
            bild.texture = frau3a6;

         else if (s.StartsWith("frau3a7"))
            bild.texture = frau3a7;

         else if (s.StartsWith("frau3a8"))
            bild.texture = frau3a8;

         else if (s.StartsWith("frau3a9"))
            bild.texture = frau3a9;

         else if (s.StartsWith("frau3"))
            bild.texture = frau3;

         else if (s.StartsWith("frau4"))
            bild.texture = frau4;

         else if (s.StartsWith("frau5"))
            bild.texture = frau5;

         else if (s.StartsWith("frau6"))
            bild.texture = frau6;

         else if (s.StartsWith("mann1a10a2a2"))
            bild.texture = mann1a10a2a2;

         else if (s.StartsWith("mann1a11a2a3"))
            bild.texture = mann1a11a2a3;

         else if (s.StartsWith("mann1a12a2a4"))
            bild.texture = mann1a12a2a4;

         else if (s.StartsWith("mann1a13a2a5"))
            bild.texture = mann1a13a2a5;

         else if (s.StartsWith("mann1a14a2a6"))
            bild.texture = mann1a14a2a6;

         else if (s.StartsWith("mann1a15a2a7"))
            bild.texture = mann1a15a2a7;

         else if (s.StartsWith("mann1a8a3a4"))
            bild.texture = mann1a8a3a4;

         else if (s.StartsWith("mann1a9a2a1"))
            bild.texture = mann1a9a2a1;

         else if (s.StartsWith("mann1a1"))
            bild.texture = mann1a1;
         
         else if (s.StartsWith("mann1a2"))
            bild.texture = mann1a2;
         
         else if (s.StartsWith("mann1a3"))
            bild.texture = mann1a3;
         
         else if (s.StartsWith("mann1a4"))
            bild.texture = mann1a4;
         
         else if (s.StartsWith("mann1a5"))
            bild.texture = mann1a5;
         
         else if (s.StartsWith("mann1a6"))
            bild.texture = mann1a6;
         
         else if (s.StartsWith("mann1a7"))
            bild.texture = mann1a7;
         
         else if (s.StartsWith("mann1"))
            bild.texture = mann1;

         else if (s.StartsWith("mann2a12a3a1"))
            bild.texture = mann2a12a3a1;
       
         else if (s.StartsWith("mann2a13a3a2"))
            bild.texture = mann2a13a3a2;
       
         else if (s.StartsWith("mann2a14a3a3"))
            bild.texture = mann2a14a3a3;
       
         else if (s.StartsWith("mann2a15a3a5"))
            bild.texture = mann2a15a3a5;
       
         else if (s.StartsWith("mann2a11"))
            bild.texture = mann2a11;
       
         else if (s.StartsWith("mann2a10"))
            bild.texture = mann2a10;
       
         else if (s.StartsWith("mann2a8"))
            bild.texture = mann2a8;
       
         else if (s.StartsWith("mann2a9"))
            bild.texture = mann2a9;
       
         else if (s.StartsWith("mann2"))
            bild.texture = mann2;

         else if (s.StartsWith("mann3a7a4a4"))
            bild.texture = mann3a7a4a4;

         else if (s.StartsWith("mann3a10"))
            bild.texture = mann3a10;

         else if (s.StartsWith("mann3a11"))
            bild.texture = mann3a11;

         else if (s.StartsWith("mann3a12"))
            bild.texture = mann3a12;

         else if (s.StartsWith("mann3a13"))
            bild.texture = mann3a13;

         else if (s.StartsWith("mann3a14"))
            bild.texture = mann3a14;

         else if (s.StartsWith("mann3a6"))
            bild.texture = mann3a6;

         else if (s.StartsWith("mann3a8"))
            bild.texture = mann3a8;

         else if (s.StartsWith("mann3a9"))
            bild.texture = mann3a9;

         else if (s.StartsWith("mann3"))
            bild.texture = mann3;


       
         else if (s.StartsWith("mann4a10"))
            bild.texture = mann4a10;

         else if (s.StartsWith("mann4a11"))
            bild.texture = mann4a11;

         else if (s.StartsWith("mann4a12"))
            bild.texture = mann4a12;

         else if (s.StartsWith("mann4a2"))
            bild.texture = mann4a2;

         else if (s.StartsWith("mann4a3"))
            bild.texture = mann4a3;

         else if (s.StartsWith("mann4a5"))
            bild.texture = mann4a5;

         else if (s.StartsWith("mann4a6"))
            bild.texture = mann4a6;

         else if (s.StartsWith("mann4a7"))
            bild.texture = mann4a7;

         else if (s.StartsWith("mann4a8"))
            bild.texture = mann4a8;

        else if (s.StartsWith("mann4a9"))
            bild.texture = mann4a9;

         else if (s.StartsWith("mann4a1"))
            bild.texture = mann4a1;
      
         else if (s.StartsWith("mann4"))
            bild.texture = mann4;


         else if (s.StartsWith("mann5"))
            bild.texture = mann5;

         else if (s.StartsWith("mann6"))
            bild.texture = mann6;

         else if (s.StartsWith("mann7"))
            bild.texture = mann7;

         else if (s.StartsWith("mannfrau1"))
            bild.texture = mannfrau1;
        
        else if (s.StartsWith("nagel"))
            bild.texture = nagel;


    }

    /// <summary>
    /// Hair-loss images from Resources/haarausfall, one field per asset. Each field has the same
    /// name as its file and as the key that selects it in changeBild. Without an access modifier or
    /// SerializeField they are private and not filled by Unity, so liesHaarausfallEin is where they
    /// get values. A field whose asset is missing or is not a Texture stays null. Declaration order
    /// has no effect; only the order of tests in changeBild does.
    /// </summary>
    Texture frau1;
    Texture frau1a1;
    Texture frau1a10a2a6;
    Texture frau1a11a2a7;
    Texture frau1a12a2a8;
    Texture frau1a13a2a9;
    Texture frau1a14a2a10;
    Texture frau1a15a2a11;
    Texture frau1a16a2a12;
    Texture frau1a2;
    Texture frau1a3a2a1;
    Texture frau1a4;
    Texture frau1a5a2a2;
    Texture frau1a6a2a3;
    Texture frau1a7a2a4;
    Texture frau1a8;
    Texture frau1a9a2a5;
    Texture frau2 ;
    Texture frau2a13a3a1;
    Texture frau2a14a3a2;
    Texture frau2a15a3a3;
    Texture frau2a16a3a4;
    Texture frau2a17a3a5;
    Texture frau3;
    /// <summary>
    /// There is no frau3a1 key, so frau3a10 to frau3a14 have no prefix relation with frau3a6 to
    /// frau3a9, and their order among themselves is free. Only frau3 must stay behind them all.
    /// </summary>
    Texture frau3a10;
    Texture frau3a11;
    Texture frau3a12;
    Texture frau3a13;
    Texture frau3a14;
    Texture frau3a6;
    Texture frau3a7;
    Texture frau3a8;
    Texture frau3a9;
    Texture frau4;
    Texture frau5;
    Texture frau6;
    /// <summary>
    /// mann1a1 is declared before mann1a10a2a2 here, but changeBild must test it after every
    /// mann1a1x key, since each of those starts with mann1a1.
    /// </summary>
    Texture mann1;
    Texture mann1a1;
    Texture mann1a10a2a2;
    Texture mann1a11a2a3;
    Texture mann1a12a2a4;
    Texture mann1a13a2a5;
    Texture mann1a14a2a6;
    Texture mann1a15a2a7;
    Texture mann1a2;
    Texture mann1a3;
    Texture mann1a4;
    Texture mann1a5;
    Texture mann1a6;
    Texture mann1a7;
    Texture mann1a8a3a4;
    Texture mann1a9a2a1;
    Texture mann2;
    /// <summary>
    /// As with frau3, there is no mann2a1 key, so mann2a10 to mann2a15a3a5 and mann2a8 or mann2a9
    /// can be tested in any order before mann2.
    /// </summary>
    Texture mann2a10;
    Texture mann2a11;
    Texture mann2a12a3a1;
    Texture mann2a13a3a2;
    Texture mann2a14a3a3;
    Texture mann2a15a3a5;
    Texture mann2a8;
    Texture mann2a9;
    Texture mann3;
    Texture mann3a10;
    Texture mann3a11;
    Texture mann3a12;
    Texture mann3a13;
    Texture mann3a14;
    Texture mann3a6;
    Texture mann3a7a4a4;
    Texture mann3a8;
    Texture mann3a9;
    Texture mann4;
    Texture mann4a1;
    Texture mann4a10;
    Texture mann4a11;
    Texture mann4a12;
    Texture mann4a2;
    Texture mann4a3;
    Texture mann4a5;
    Texture mann4a6;
    Texture mann4a7;
    Texture mann4a8;
    Texture mann4a9;
    Texture mann5;
    Texture mann6;
    Texture mann7;
    /// <summary>
    /// mannfrau1 starts with mann, but its next character is f rather than a digit. None of the
    /// mannN tests catch it, so its place near the end of the chain works.
    /// </summary>
    Texture mannfrau1;
    /// <summary>
    /// nagel has no prefix relation with any other key. It is the last branch, so a key that
    /// matches nothing above and does not start with nagel changes nothing.
    /// </summary>
    Texture nagel;


    /// <summary>
    /// Loads the hair-loss images into the fields above; it is called once from Start after the
    /// organ images. Adding an image takes three matching edits: a field, a load line here with the
    /// same name, and a branch in changeBild placed before any shorter key it starts with.
    /// </summary>
    private void liesHaarausfallEin()
    {
        // Paths are relative to a Resources folder, use a forward slash for the subfolder and omit
        // the file extension. Resources.Load returns null for a missing path, and the as cast
        // returns null for an asset that is not a Texture. A bad entry therefore does not throw
        // here; it only leaves its field null.
        frau1 = Resources.Load("haarausfall/frau1") as Texture;
        frau1a1 = Resources.Load("haarausfall/frau1a1") as Texture;
        frau1a10a2a6 = Resources.Load("haarausfall/frau1a10a2a6") as Texture;
        frau1a11a2a7 = Resources.Load("haarausfall/frau1a11a2a7") as Texture;
        frau1a12a2a8 = Resources.Load("haarausfall/frau1a12a2a8") as Texture;
        frau1a13a2a9 = Resources.Load("haarausfall/frau1a13a2a9") as Texture;
        frau1a14a2a10 = Resources.Load("haarausfall/frau1a14a2a10") as Texture;
        frau1a15a2a11 = Resources.Load("haarausfall/frau1a15a2a11") as Texture;
        frau1a16a2a12 = Resources.Load("haarausfall/frau1a16a2a12") as Texture;
        frau1a2 = Resources.Load("haarausfall/frau1a2") as Texture;
        frau1a3a2a1 = Resources.Load("haarausfall/frau1a3a2a1") as Texture;
        frau1a4 = Resources.Load("haarausfall/frau1a4") as Texture;
        frau1a5a2a2 = Resources.Load("haarausfall/frau1a5a2a2") as Texture;
        frau1a6a2a3 = Resources.Load("haarausfall/frau1a6a2a3") as Texture;
        frau1a7a2a4 = Resources.Load("haarausfall/frau1a7a2a4") as Texture;
        frau1a8 = Resources.Load("haarausfall/frau1a8") as Texture;
        frau1a9a2a5 = Resources.Load("haarausfall/frau1a9a2a5") as Texture;
        frau2 = Resources.Load("haarausfall/frau2") as Texture;
        frau2a13a3a1 = Resources.Load("haarausfall/frau2a13a3a1") as Texture;
        frau2a14a3a2 = Resources.Load("haarausfall/frau2a14a3a2") as Texture;
        frau2a15a3a3 = Resources.Load("haarausfall/frau2a15a3a3") as Texture;
        frau2a16a3a4 = Resources.Load("haarausfall/frau2a16a3a4") as Texture;
        frau2a17a3a5 = Resources.Load("haarausfall/frau2a17a3a5") as Texture;
        frau3 = Resources.Load("haarausfall/frau3") as Texture;
        frau3a10 = Resources.Load("haarausfall/frau3a10") as Texture;
        frau3a11 = Resources.Load("haarausfall/frau3a11") as Texture;
        frau3a12 = Resources.Load("haarausfall/frau3a12") as Texture;
        frau3a13 = Resources.Load("haarausfall/frau3a13") as Texture;
        frau3a14 = Resources.Load("haarausfall/frau3a14") as Texture;
        frau3a6 = Resources.Load("haarausfall/frau3a6") as Texture;
        frau3a7 = Resources.Load("haarausfall/frau3a7") as Texture;
        frau3a8 = Resources.Load("haarausfall/frau3a8") as Texture;
        frau3a9 = Resources.Load("haarausfall/frau3a9") as Texture;
        frau4 = Resources.Load("haarausfall/frau4") as Texture;
        frau5 = Resources.Load("haarausfall/frau5") as Texture;
        frau6 = Resources.Load("haarausfall/frau6") as Texture;
        // The mann entries follow the same scheme as the frau entries. Each load line must assign
        // the field of the same name, or changeBild shows one image under another image's key.
        mann1 = Resources.Load("haarausfall/mann1") as Texture;
        mann1a1 = Resources.Load("haarausfall/mann1a1") as Texture;
        mann1a10a2a2 = Resources.Load("haarausfall/mann1a10a2a2") as Texture;
        mann1a11a2a3 = Resources.Load("haarausfall/mann1a11a2a3") as Texture;
        mann1a12a2a4 = Resources.Load("haarausfall/mann1a12a2a4") as Texture;
        mann1a13a2a5 = Resources.Load("haarausfall/mann1a13a2a5") as Texture;
        mann1a14a2a6 = Resources.Load("haarausfall/mann1a14a2a6") as Texture;
        mann1a15a2a7 = Resources.Load("haarausfall/mann1a15a2a7") as Texture;
        mann1a2 = Resources.Load("haarausfall/mann1a2") as Texture;
        mann1a3 = Resources.Load("haarausfall/mann1a3") as Texture;
        mann1a4 = Resources.Load("haarausfall/mann1a4") as Texture;
        mann1a5 = Resources.Load("haarausfall/mann1a5") as Texture;
        mann1a6 = Resources.Load("haarausfall/mann1a6") as Texture;
        mann1a7 = Resources.Load("haarausfall/mann1a7") as Texture;
        mann1a8a3a4 = Resources.Load("haarausfall/mann1a8a3a4") as Texture;
        mann1a9a2a1 = Resources.Load("haarausfall/mann1a9a2a1") as Texture;
        mann2 = Resources.Load("haarausfall/mann2") as Texture;
        mann2a10 = Resources.Load("haarausfall/mann2a10") as Texture;
        mann2a11 = Resources.Load("haarausfall/mann2a11") as Texture;
        mann2a12a3a1 = Resources.Load("haarausfall/mann2a12a3a1") as Texture;
        mann2a13a3a2 = Resources.Load("haarausfall/mann2a13a3a2") as Texture;
        mann2a14a3a3 = Resources.Load("haarausfall/mann2a14a3a3") as Texture;
        mann2a15a3a5 = Resources.Load("haarausfall/mann2a15a3a5") as Texture;
        mann2a8 = Resources.Load("haarausfall/mann2a8") as Texture;
        mann2a9 = Resources.Load("haarausfall/mann2a9") as Texture;
        mann3 = Resources.Load("haarausfall/mann3") as Texture;
        mann3a10 = Resources.Load("haarausfall/mann3a10") as Texture;
        mann3a11 = Resources.Load("haarausfall/mann3a11") as Texture;
        mann3a12 = Resources.Load("haarausfall/mann3a12") as Texture;
        mann3a13 = Resources.Load("haarausfall/mann3a13") as Texture;
        mann3a14 = Resources.Load("haarausfall/mann3a14") as Texture;
        mann3a6 = Resources.Load("haarausfall/mann3a6") as Texture;
        mann3a7a4a4 = Resources.Load("haarausfall/mann3a7a4a4") as Texture;
        mann3a8 = Resources.Load("haarausfall/mann3a8") as Texture;
        mann3a9 = Resources.Load("haarausfall/mann3a9") as Texture;
        mann4 = Resources.Load("haarausfall/mann4") as Texture;
        mann4a1 = Resources.Load("haarausfall/mann4a1") as Texture;
        mann4a10 = Resources.Load("haarausfall/mann4a10") as Texture;
        mann4a11 = Resources.Load("haarausfall/mann4a11") as Texture;
        mann4a12 = Resources.Load("haarausfall/mann4a12") as Texture;
        mann4a2 = Resources.Load("haarausfall/mann4a2") as Texture;
        mann4a3 = Resources.Load("haarausfall/mann4a3") as Texture;
        mann4a5 = Resources.Load("haarausfall/mann4a5") as Texture;
        mann4a6 = Resources.Load("haarausfall/mann4a6") as Texture;
        mann4a7 = Resources.Load("haarausfall/mann4a7") as Texture;
        mann4a8 = Resources.Load("haarausfall/mann4a8") as Texture;
        mann4a9 = Resources.Load("haarausfall/mann4a9") as Texture;
        mann5 = Resources.Load("haarausfall/mann5") as Texture;
        mann6 = Resources.Load("haarausfall/mann6") as Texture;
        mann7 = Resources.Load("haarausfall/mann7") as Texture;
        mannfrau1 = Resources.Load("haarausfall/mannfrau1") as Texture;
        nagel = Resources.Load("haarausfall/nagel") as Texture;
    }

}
