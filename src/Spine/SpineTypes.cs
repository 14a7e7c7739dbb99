/*
 * Declares shared Spine enums and contracts: blend, mix and constraint modes, texture wrapping and
 * loading, bone transform flags, and updatable, ordered constraints.
 */
using System;

namespace Spine
{
	public enum BlendMode
	{
		Normal = 0,
		Additive = 1,
		Multiply = 2,
		Screen = 3,
	}

	public interface IConstraint : IUpdatable
	{
		int Order { get; }
	}

	public interface IUpdatable
	{
		void Update();
	}

	public enum MixDirection
	{
		In = 0,
		Out = 1,
	}

	public enum MixPose
	{
		Setup = 0,
		Current = 1,
		CurrentLayered = 2,
	}

	public enum PositionMode
	{
		Fixed = 0,
		Percent = 1,
	}

	public enum RotateMode
	{
		Tangent = 0,
		Chain = 1,
		ChainScale = 2,
	}

	public enum SpacingMode
	{
		Length = 0,
		Fixed = 1,
		Percent = 2,
	}

	public interface TextureLoader
	{
		void Load( AtlasPage page, string path );

		void Unload( object texture );
	}

	public enum TextureWrap
	{
		MirroredRepeat = 0,
		ClampToEdge = 1,
		Repeat = 2,
	}

	/// <summary>
	/// OnlyTranslation (7) is NoRotationOrReflection (1) plus NoScaleOrReflection (6), and 6 is
	/// NoScale (2) plus bit 4, which no member names on its own.
	/// </summary>
	[Flags]
	public enum TransformMode
	{
		Normal = 0,
		OnlyTranslation = 7,
		NoRotationOrReflection = 1,
		NoScale = 2,
		NoScaleOrReflection = 6,
	}
}
