/*
 * Plays the ending sequence when this object is enabled, and puts the robot back for a new run
 * when Btn_Title runs. OnEnable restarts the Ending coroutine, hides the title button and caches
 * five robot parts by child name. Ending carries the robot on the UFO, then on the postcard, and
 * shows the button about five seconds after enabling. Btn_Title reparents the cached parts and the
 * robot to MainManager's holders, then swaps the ending scene for the prologue.
 */
using UnityEngine;
using System.Collections;

public class EndingManager : MonoBehaviour
{

    public GameObject Btn_GoTitle;
    public InterActionPlay PostCard;
    public Transform EndingUFO;
    Transform t_Robot;
    public GameObject[] UFOState;
    
    public GameObject Deco1;
    public GameObject Deco2;
    public GameObject Deco3;


    Transform ArmLeft;
    Transform ArmRight;
    Transform Body;
    Transform Foot;
    Transform Head;
    void OnEnable()
    {
        // Stopping first keeps a re-enable from running two copies of Ending at once.
        StopCoroutine("Ending");
        StartCoroutine("Ending");
        Btn_GoTitle.SetActive(false);
        ArmLeft = MonoSingleton<MainManager>.inst.FixRobot.FindChild("ARM_LEFT");
        ArmRight = MonoSingleton<MainManager>.inst.FixRobot.FindChild("ARM_RIGHT");
        Body = MonoSingleton<MainManager>.inst.FixRobot.FindChild("Body");
        Foot = MonoSingleton<MainManager>.inst.FixRobot.FindChild("Foot");
        Head = MonoSingleton<MainManager>.inst.FixRobot.FindChild("Head");

        // The count comes from MainManager, so it must not exceed the UFOState array length.
        for (int i = 0; i < MonoSingleton<MainManager>.inst.UFOState; i++)
        {
            UFOState[i].SetActive(false);
        }

        // Each decoration is switched on only when DecoManager's matching flag is set; none is
        // switched off here.
        if (MonoSingleton<DecoManager>.inst.Deco1) { Deco1.SetActive(true); }
        if (MonoSingleton<DecoManager>.inst.Deco2) { Deco2.SetActive(true); }
        if (MonoSingleton<DecoManager>.inst.Deco3) { Deco3.SetActive(true); }
    }

    IEnumerator Ending()
    {
        t_Robot = MonoSingleton<MainManager>.inst.FixRobot;
        t_Robot.parent = EndingUFO;
        t_Robot.localRotation = Quaternion.identity;
        t_Robot.localPosition = new Vector3(-0.5f, 0f, 50f);
        t_Robot.localScale = Vector3.one * 0.5f;
        // The robot rides the UFO at half scale for 3 seconds before moving to the postcard.
        yield return new WaitForSeconds(3f);
        t_Robot.parent = PostCard.transform;
        t_Robot.localRotation = Quaternion.identity;
        t_Robot.localPosition = new Vector3(-6f, -8f, 0f);
        t_Robot.localScale = Vector3.one * 0.8f;
        PostCard.ActionPlay();
        PostCard.audio.PlayDelayed(1f);
        // The button appears 2 seconds after the postcard starts, 5 seconds after enabling in all.
        yield return new WaitForSeconds(2f);
        MonoSingleton<MainManager>.inst.RobotTouch();
        Btn_GoTitle.SetActive(true);
    }

    void Btn_Title()
    {
        Deco1.SetActive(false);
        Deco2.SetActive(false);
        Deco3.SetActive(false);
        // This relies on the parts OnEnable cached, so OnEnable must have run first.
        ArmLeft.parent = MonoSingleton<MainManager>.inst.ArmLeft;
        ArmRight.parent = MonoSingleton<MainManager>.inst.ArmRight;
        Body.parent = MonoSingleton<MainManager>.inst.Body;
        Foot.parent = MonoSingleton<MainManager>.inst.Foot;
        Head.parent = MonoSingleton<MainManager>.inst.Head;
        MonoSingleton<MainManager>.inst.FixRobot.parent = MonoSingleton<MainManager>.inst.FixScene.transform;
        MonoSingleton<MainManager>.inst.FixRobot.position = Vector3.zero.sZ(200);
        MonoSingleton<MainManager>.inst.FixRobot.localRotation = Quaternion.identity;
        MonoSingleton<MainManager>.inst.FixRobot.localScale = Vector3.one;
        MonoSingleton<DecoManager>.inst.InitDeco();
        MonoSingleton<MainManager>.inst.InitCloud = false;
        MonoSingleton<MainManager>.inst.EndingScene.SetActive(false);
        MonoSingleton<MainManager>.inst.PrologScene.SetActive(true);
    }
}
