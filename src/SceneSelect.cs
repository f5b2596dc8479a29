/*
 * OnNext loads whatever scene the shared user data marks as current.
 */
using UnityEngine;

public class SceneSelect : MonoBehaviour
{
    public void OnNext()
    {
        ChangeScene.StartChange(Main.Sington().GetUserData().nowScene, 2f);
    }
}
