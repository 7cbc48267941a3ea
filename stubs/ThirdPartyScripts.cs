// Stand-ins for the third-party scripts the game's scenes carry: the car controller and the road marker.
// Only the members the game's scripts set or read; their own behaviour is not rebuilt.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour
{
    public bool steeringWheelControl;
    public bool useAccelerometerForSteer;
    public float handbrakeInput;
}

public class MarkerScript : MonoBehaviour
{
    public class Settings
    {
        public int materialType;
        public float surfaceOpacity = 1;
    }

    public Settings objectScript = new Settings();
}
