/*
 * Every wait seconds, moves the object's local position to a random point within a sphere of
 * radius wiggleAmount, for as long as the object runs.
 */
using System.Collections;

using UnityEngine;

namespace MoreGames
{

	public class SimpleWiggleAnimation : MonoBehaviour
	{
		public float wiggleAmount = 0.7f;
		public float wait = 0.7f;

		void Start ()
		{
			StartCoroutine(RoutineWiggle());
		}
		
		private IEnumerator RoutineWiggle()
		{
			while(true)
			{
				transform.localPosition = UnityEngine.Random.insideUnitSphere * wiggleAmount;
				yield return new WaitForSeconds(wait);
			}
		}
	}
}
