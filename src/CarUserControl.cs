using UnityEngine;

[RequireComponent(typeof (CarController))]
public class CarUserControl : MonoBehaviour
{
	private CarController car; // the car controller we want to use
    public WheelRotation Steer;
    public GameManager manager;

	private void Awake()
	{
		// get the car controller
		car = GetComponent<CarController>();
	}

	/// <summary>
	/// Steering comes from the manager's on-screen direction; only throttle reads the Vertical
	/// axis.
	/// </summary>
	private void FixedUpdate()
	{
		// pass the input to the car!
        float h = manager.direction;
		float v = CrossPlatformInput.GetAxis("Vertical");
		car.Move(h, v);
	}
}
