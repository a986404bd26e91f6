// Stand-in for the vehicle package's car controller, which is not available: CarExternalInput
// only fetches it by type, so it has no members. See README.md.
using UnityEngine;

public class CarControl : MonoBehaviour
{
}
