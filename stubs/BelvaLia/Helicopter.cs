// Stand-in for the BelvaLia helicopter-controller package and its camera (not a rebuild): no flight
// model, only the members that the crash scripts read, set or disable.
using UnityEngine;

namespace BelvaLia.PhysicsModel
{
	public class HelicopterPhysicsModel : MonoBehaviour
	{
		public float EngineForce;
	}
}

namespace BelvaLia.Controllers
{
	public class HelicopterPlayerController : MonoBehaviour { }
}

public class FollowTargetCamera : MonoBehaviour { }
