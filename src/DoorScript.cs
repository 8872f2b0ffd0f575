/*
 * Toggles one of twenty-one scene doors between its open and closed clips when DoorOpen is called,
 * choosing the door by the number held in GameManager.Instance.Door. Each door has a GameObject
 * set in the inspector and a bool flag; Start sets the flags, and DoorOpen reads and flips the
 * flag of the chosen door. A first run of checks handles a door whose flag is false and returns,
 * and a second run handles a door whose flag is true. Both runs play the DoorSound clip and hide
 * DoorBtn.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DoorScript : MonoBehaviour
{
    /// <summary>
    /// Each number in a name is the value of GameManager.Instance.Door that selects that door. A
    /// door left unassigned throws when its block runs, because GetComponent is called on a missing
    /// reference. DoorBtn is hidden after every toggle, and this class never shows it again.
    /// </summary>
    public GameObject DoorBtn, Door9, Door16, Door17, Door18, Door19, Door21, Door22,
        Door23, Door35, Door25, Door26, Door10, Door11, Door8, Door31, Door30, Door34,
        Door27, Door12, Door13, Door20;

    /// <summary>
    /// For every door except 18, true means the next DoorOpen call for that door plays DoorOpen.
    /// The fields are public, so Start overwrites the inspector values for all of them except
    /// isclose18.
    /// </summary>
    public bool isclose9, isclose16, isclose17, isclose18, isclose19, isclose21, isclose22,
        isclose23, isclose35, isclose25, isclose26, isclose10, isclose11, isclose8, isclose31,
        isclose30, isclose34, isclose27, isclose12, isclose13, isclose20;

    /// <summary>
    /// Setting these flags true makes the first DoorOpen call for each of these twenty doors skip
    /// the first run and land in the second run, which plays the opening clip.
    /// </summary>
    void Start()
    {
        isclose9 = true;
        isclose16 = true;
        isclose17 = true;
        // isclose18 is skipped between this line and the one above, so it keeps its inspector
        // value, which is false unless set there.
        isclose19 = true;
        isclose21 = true;
        isclose22 = true;
        isclose23 = true;
        isclose35 = true;
        isclose25 = true;
        isclose26 = true;
        isclose10 = true;
        isclose11 = true;
        isclose8 = true;
        isclose31 = true;
        isclose30 = true;
        isclose34 = true;
        isclose27 = true;
        isclose12 = true;
        isclose13 = true;
        isclose20 = true;
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// A door handled by the first run of blocks returns at once, so each call toggles the chosen
    /// door once: sound and clip play a single time.
    /// </summary>
    public void DoorOpen()
    {
        // Example: Door is 9 and isclose9 is false, so the door is open. DoorClose plays and the
        // flag goes back to true. The return matters: without it, the second run would see the
        // flag now true and open the door again in the same call.
        if (GameManager.Instance.Door == 9 && isclose9 == false)
        {
            // print is MonoBehaviour's shortcut to Debug.Log, and every block logs the same fixed
            // message.
            print("Khul Ja");
            // The sound source is looked up by name on every call. If no active object named
            // DoorSound exists, Find returns null and this line throws before the animation plays
            // or the flag changes.
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            // Animator.Play switches straight to the named state with no transition, so each
            // door's Animator needs states named DoorOpen and DoorClose.
            Door9.GetComponent<Animator>().Play("DoorClose");
            isclose9 = true;
            // Because the button is hidden after every toggle, a second press needs something
            // outside this class to show DoorBtn again.
            DoorBtn.SetActive(false);
            return;

        }
        // The blocks are checked in a fixed order, but every door number is different, so at most
        // one block in this run can match a given Door value.
        if (GameManager.Instance.Door == 16 && isclose16 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door16.GetComponent<Animator>().Play("DoorClose");
            isclose16 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 17 && isclose17 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door17.GetComponent<Animator>().Play("DoorClose");
            isclose17 = true;
            DoorBtn.SetActive(false);
            return;
        }
        // Door 18 has its clip names swapped in both runs and its flag starts false. Its first
        // press therefore lands here, plays DoorOpen and sets the flag true. For this door the
        // flag is true while it is open, the reverse of the others.
        if (GameManager.Instance.Door == 18 && isclose18 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door18.GetComponent<Animator>().Play("DoorOpen");
            isclose18 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 19 && isclose19 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door19.GetComponent<Animator>().Play("DoorClose");
            isclose19 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 21 && isclose21 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door21.GetComponent<Animator>().Play("DoorClose");
            isclose21 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 22 && isclose22 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door22.GetComponent<Animator>().Play("DoorClose");
            isclose22 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 23 && isclose23 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door23.GetComponent<Animator>().Play("DoorClose");
            isclose23 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 35 && isclose35 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door35.GetComponent<Animator>().Play("DoorClose");
            isclose35 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 25 && isclose25 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door25.GetComponent<Animator>().Play("DoorClose");
            isclose25 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 26 && isclose26 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door26.GetComponent<Animator>().Play("DoorClose");
            isclose26 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 10 && isclose10 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door10.GetComponent<Animator>().Play("DoorClose");
            isclose10 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 11 && isclose11 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door11.GetComponent<Animator>().Play("DoorClose");
            isclose11 = true;
            DoorBtn.SetActive(false);
            return;
        }
        // GameManager.Instance creates the shared object on first access, and Door is an int
        // field, so it reads 0 until something assigns it.
        if (GameManager.Instance.Door == 8 && isclose8 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door8.GetComponent<Animator>().Play("DoorClose");
            isclose8 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 31 && isclose31 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door31.GetComponent<Animator>().Play("DoorClose");
            isclose31 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 30 && isclose30 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door30.GetComponent<Animator>().Play("DoorClose");
            isclose30 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 34 && isclose34 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door34.GetComponent<Animator>().Play("DoorClose");
            isclose34 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 27 && isclose27 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door27.GetComponent<Animator>().Play("DoorClose");
            isclose27 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 12 && isclose12 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door12.GetComponent<Animator>().Play("DoorClose");
            isclose12 = true;
            DoorBtn.SetActive(false);
            return;
        }
        if (GameManager.Instance.Door == 13 && isclose13 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door13.GetComponent<Animator>().Play("DoorClose");
            isclose13 = true;
            DoorBtn.SetActive(false);
            return;
        }
        // If Door matches no listed number, for example 0 or 14, control falls through both runs
        // with no sound, no animation and no change to DoorBtn.
        if (GameManager.Instance.Door == 20 && isclose20 == false)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door20.GetComponent<Animator>().Play("DoorClose");
            isclose20 = true;
            DoorBtn.SetActive(false);
            return;
        }

        // The second run handles doors whose flag is true and marks them open.
        if (GameManager.Instance.Door == 9 && isclose9 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            // This is the opening clip for door 9. The flag goes false, so the next call for this
            // door takes the first run and closes it.
            Door9.GetComponent<Animator>().Play("DoorOpen");
            isclose9 = false;
            // This run has no return. After the matching block, the remaining checks name other
            // doors and fail, so the method simply ends.
            DoorBtn.SetActive(false);

        }
        // Trace for door 16 after Start. Call one skips the first run, plays DoorOpen here and
        // sets the flag false. Call two plays DoorClose in the first run, sets the flag true and
        // returns.
        if (GameManager.Instance.Door == 16 && isclose16 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door16.GetComponent<Animator>().Play("DoorOpen");
            isclose16 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 17 && isclose17 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door17.GetComponent<Animator>().Play("DoorOpen");
            isclose17 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 18 && isclose18 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            // Door 18's second-run block plays DoorClose, matching the swap in its first-run
            // block: for this door, a true flag here means it is open.
            Door18.GetComponent<Animator>().Play("DoorClose");
            isclose18 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 19 && isclose19 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door19.GetComponent<Animator>().Play("DoorOpen");
            isclose19 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 21 && isclose21 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door21.GetComponent<Animator>().Play("DoorOpen");
            isclose21 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 22 && isclose22 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door22.GetComponent<Animator>().Play("DoorOpen");
            isclose22 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 23 && isclose23 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door23.GetComponent<Animator>().Play("DoorOpen");
            isclose23 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 35 && isclose35 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door35.GetComponent<Animator>().Play("DoorOpen");
            isclose35 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 25 && isclose25 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door25.GetComponent<Animator>().Play("DoorOpen");
            isclose25 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 26 && isclose26 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door26.GetComponent<Animator>().Play("DoorOpen");
            isclose26 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 10 && isclose10 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door10.GetComponent<Animator>().Play("DoorOpen");
            isclose10 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 11 && isclose11 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door11.GetComponent<Animator>().Play("DoorOpen");
            isclose11 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 8 && isclose8 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door8.GetComponent<Animator>().Play("DoorOpen");
            isclose8 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 31 && isclose31 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door31.GetComponent<Animator>().Play("DoorOpen");
            isclose31 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 30 && isclose30 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door30.GetComponent<Animator>().Play("DoorOpen");
            isclose30 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 34 && isclose34 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door34.GetComponent<Animator>().Play("DoorOpen");
            isclose34 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 27 && isclose27 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door27.GetComponent<Animator>().Play("DoorOpen");
            isclose27 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 12 && isclose12 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door12.GetComponent<Animator>().Play("DoorOpen");
            isclose12 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 13 && isclose13 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door13.GetComponent<Animator>().Play("DoorOpen");
            isclose13 = false;
            DoorBtn.SetActive(false);
        }
        if (GameManager.Instance.Door == 20 && isclose20 == true)
        {
            print("Khul Ja");
            GameObject.Find("DoorSound").GetComponent<AudioSource>().Play();
            Door20.GetComponent<Animator>().Play("DoorOpen");
            isclose20 = false;
            DoorBtn.SetActive(false);
        }


    }

}
