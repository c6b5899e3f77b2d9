/*
 * Picker contract: DoAdd receives the PickupManager2, DoUpdate returns a bool each call, and
 * OnRemoveRequest raises removal requests.
 */
using System;
using NORLAFEN.Subway.Pickups;

namespace NORLAFEN.Subway.Pickups.Pickers
{
	public interface IPicker
	{
		event Action<PickerRemoveRequestEvent> OnRemoveRequest;

		int ExecutionOrder { get; }

		string Name { get; }

		float SpawnDistanceMinToPrevious { get; }

		float ProbabilityToSpawn { get; }

		void DoAdd(PickupManager2 pickupManager2);

		bool DoUpdate();
	}
}
