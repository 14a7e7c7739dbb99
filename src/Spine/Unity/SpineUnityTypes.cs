/*
 * Declares Spine-Unity contracts for components that hold a skeleton, a skeleton data asset or an
 * animation state, the bone-update events, and a buffer bundle handed to mesh generator callbacks.
 */
using UnityEngine;

namespace Spine.Unity
{
	public interface IAnimationStateComponent
	{
		AnimationState AnimationState { get; }
	}

	public interface ISkeletonAnimation
	{
		event UpdateBonesDelegate UpdateLocal;
		event UpdateBonesDelegate UpdateWorld;
		event UpdateBonesDelegate UpdateComplete;

		Skeleton Skeleton { get; }
	}

	public interface ISkeletonComponent
	{
		SkeletonDataAsset SkeletonDataAsset { get; }

		Skeleton Skeleton { get; }
	}

	public interface ISkeletonDataAssetComponent
	{
		SkeletonDataAsset SkeletonDataAsset { get; }
	}

	/// <summary>
	/// As a struct, the bundle is copied into each delegate call, but its arrays remain shared
	/// references, so writes to their elements reach every holder of the same arrays.
	/// </summary>
	public struct MeshGeneratorBuffers
	{
		public int vertexCount;
		public Vector3[] vertexBuffer;
		public Vector2[] uvBuffer;
		public Color32[] colorBuffer;
		public MeshGenerator meshGenerator;
	}

	public delegate void MeshGeneratorDelegate( MeshGeneratorBuffers buffers );

	public delegate void UpdateBonesDelegate( ISkeletonAnimation animated );
}
