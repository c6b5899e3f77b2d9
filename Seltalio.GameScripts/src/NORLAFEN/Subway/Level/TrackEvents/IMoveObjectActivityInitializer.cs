/*
 * Extends IActivityInitializer with the transform, speed and track chunk a moving object uses.
 */
using UnityEngine;
using NORLAFEN.Subway.Level;

namespace NORLAFEN.Subway.Level.TrackEvents
{
	public interface IMoveObjectActivityInitializer : IActivityInitializer
	{
		Transform Transform { get; }

		float Speed { get; }

		TrackChunk TrackChunk { get; }
	}
}
