/*
 * Singleton holding the robot, its parts and the scene roots; RobotTouch needs an AudioSource on
 * FixRobot.
 */
using UnityEngine;
public class MainManager : MonoSingleton<MainManager>
{
    public Transform FixRobot, ArmLeft, ArmRight, Body, Foot, Head;
    public GameObject FixScene, PrologScene, EndingScene;
    public int UFOState;
    public bool InitCloud;
    public void RobotTouch() { FixRobot.audio.Play(); }
}
