/*
 * Holds the tunable spin timing, distance and easing values for the reels, with defaults in the
 * fields. It also exposes them to SlotFramework.AdminManager for live editing. The constructor
 * runs in a fixed order: overrideValues first, so subclasses can replace defaults; then it
 * registers setVariable as the callback for edits; then initVarControl publishes one control per
 * key with its current value. Edits arrive as (key, float) pairs and go through the virtual
 * properties, so a subclass that overrides a property sees both reads and writes. StoppableReel
 * reads these values at each spin stage, so a change takes effect on the next stage that reads it.
 */
using UnityEngine;

namespace galdetra.Slot
{
	// 릴 스핀의 Movement를 오버라이드 할 수 있도록 합니다.
	public class ReelVariables
	{
		#region "VarKeys"
		/// <summary>
		/// Each key is both the label sent to AdminManager and the string that setVariable matches
		/// with ==. Only the string value matters, which is why BACK_OR_ELASTIC can carry a label
		/// that differs from its field name.
		/// </summary>
		public static readonly string SPEED = "SPEED";
		public static readonly string SPEED_STOP = "SPEED_STOP";
		public static readonly string SPEED_BURNING = "SPEED_BURNING";
		public static readonly string DISTANCE = "DISTANCE";
		public static readonly string DISTANCE_STEP = "DISTANCE_STEP";
		public static readonly string STOP_DISTANCE_STEP = "STOP_DISTANCE_STEP";
		public static readonly string BURNING_EXTRA_STEP = "BURNING_EXTRA_STEP";
		public static readonly string BACK_OR_ELASTIC = "BOUNCE_TYPE(0:E 1:B)";
		public static readonly string ELASTIC_DURATION = "ELASTIC_DURATION";
		public static readonly string ELASTIC_AMPLITUDE = "ELASTIC_AMPLITUDE";
		public static readonly string ELASTIC_PERIOD = "ELASTIC_PERIOD";
		public static readonly string BACK_DURATION = "BACK_DURATION";
		public static readonly string BACK_PARAM = "BACK_PARAM";
		#endregion

		/// <summary>
		/// Stored as a bool but read and written as 0/1 through backOrElastic. In
		/// StoppableReel.onPlaySpin_2ndStep, 0 picks the elastic stop and 1 picks the back stop.
		/// </summary>
		protected bool m_bBackOrElastic = false;
		/// <summary>
		/// Velocities are seconds per symbol height. For example, tweenDummy gives 20 symbols ×
		/// 0.095 = 1.9 s.
		/// </summary>
		protected float m_fVelocity = 0.095f;
		protected float	m_fVelocityStop = 0.065f;
		protected int m_nSpinDistance = 20;
		protected int m_nSpinDistanceStep = 4;
		protected int m_nStopDistStep = 1;
		/// <summary>
		/// Symbol count used by StoppableReel.playDummySpin. At the default velocity it lasts
		/// 10,000,000 × 0.095 ≈ 950,000 s, so the dummy spin runs until another tween replaces it.
		/// </summary>
		protected int m_nDummyDistance = 10000000;
		protected int m_nExpectationExtra = 35;
		protected float m_fVelocityExpect = 0.055f;
		protected float m_fElasticDuration = 0.46f;
		protected float m_fElasticAmplitude = 3.0f;
		protected float m_fElasticPeriod = 0.8f;
		protected float m_fBackDuration = 0.3f;
		protected float m_fBackParam = 4.0f;
		/// <summary>
		/// The three cascade values have no key and are not registered with AdminManager. Only
		/// overrideValues or their setters change them.
		/// </summary>
		protected float m_fDurationBetweenCascade = 0.6f;
		protected float m_fDelayBetweenCascadeReel = 0.1f;
		protected float m_fDelayBetweenCascadeSymbol = 0.15f;

		public ReelVariables()
		{
			// Called from the base constructor, so an override sees its own field initializers but
			// not anything set in a derived constructor body.
			this.overrideValues();
			SlotFramework.AdminManager.setReelVarAction(
				this.setVariable
			);
			this.initVarControl();
		}
		
		/// <summary>
		/// Empty hook: subclasses assign m_ fields or properties here to change the defaults before
		/// they are published.
		/// </summary>
		protected virtual void overrideValues()
		{
			
		}
			
		/// <summary>
		/// Sends the current value of every keyed property. A later call publishes whatever the
		/// values are at that time.
		/// </summary>
		public void initVarControl()
		{
			SlotFramework.AdminManager.setReelVariableControl(SPEED, this.velocty);
			SlotFramework.AdminManager.setReelVariableControl(SPEED_STOP, this.veloctyStop);
			SlotFramework.AdminManager.setReelVariableControl(SPEED_BURNING, this.veloctyExpect);
			SlotFramework.AdminManager.setReelVariableControl(DISTANCE, this.spinDistance);
			SlotFramework.AdminManager.setReelVariableControl(DISTANCE_STEP, this.spinDistanceStep);
			SlotFramework.AdminManager.setReelVariableControl(STOP_DISTANCE_STEP, this.stopDistStep);
			SlotFramework.AdminManager.setReelVariableControl(BURNING_EXTRA_STEP, this.expectationExtra);
			SlotFramework.AdminManager.setReelVariableControl(BACK_OR_ELASTIC, this.backOrElastic);
			SlotFramework.AdminManager.setReelVariableControl(ELASTIC_DURATION, this.elasticDuration);
			SlotFramework.AdminManager.setReelVariableControl(ELASTIC_AMPLITUDE, this.elasticAmplitude);
			SlotFramework.AdminManager.setReelVariableControl(ELASTIC_PERIOD, this.elasticPeriod);
			SlotFramework.AdminManager.setReelVariableControl(BACK_DURATION, this.backDuration);
			SlotFramework.AdminManager.setReelVariableControl(BACK_PARAM, this.backParam);
		}

		/// <summary>
		/// An unknown key is ignored. Integer settings are truncated by the cast, so 3.7 becomes 3
		/// and 0.4 becomes 0 (which for BACK_OR_ELASTIC means elastic).
		/// </summary>
		public void setVariable(string strKey, float value)
		{
			if(strKey == SPEED)				this.velocty = value;
			else if(strKey == SPEED_STOP)	this.veloctyStop = value;
			else if(strKey == SPEED_BURNING)this.veloctyExpect = value;
			else if(strKey == DISTANCE)		this.spinDistance = (int)value;
			else if(strKey == DISTANCE_STEP)this.spinDistanceStep = (int)value;
			else if(strKey == STOP_DISTANCE_STEP)this.stopDistStep = (int)value;
			else if(strKey == BURNING_EXTRA_STEP)this.expectationExtra = (int)value;
			else if(strKey == BACK_OR_ELASTIC)this.backOrElastic = (int)value;
			else if(strKey == ELASTIC_DURATION)this.elasticDuration = value;
			else if(strKey == ELASTIC_AMPLITUDE)this.elasticAmplitude = value;
			else if(strKey == ELASTIC_PERIOD)this.elasticPeriod = value;
			else if(strKey == BACK_DURATION)this.backDuration = value;
			else if(strKey == BACK_PARAM)this.backParam = value;
		}

		/// <summary>
		/// A forced stop uses veloctyStop (0.065 by default) instead of velocty (0.095). The
		/// smaller seconds-per-symbol makes the reel move faster.
		/// </summary>
		public virtual float getVelocity(bool bForceStop)
		{
			if(bForceStop){
				return this.veloctyStop;
			}
			else{
				return this.velocty;
			}
		}

		public virtual float velocty
		{
			get{ return this.m_fVelocity; }
			set{ this.m_fVelocity = value; }
		}
		public virtual float veloctyStop
		{
			get{ return this.m_fVelocityStop; }
			set{ this.m_fVelocityStop = value; }
		}
		public virtual float veloctyExpect
		{
			get{ return this.m_fVelocityExpect; }
			set{ this.m_fVelocityExpect = value; }
		}
		public virtual float elasticDuration
		{
			get{ return this.m_fElasticDuration; }
			set{ this.m_fElasticDuration = value; }
		}
		public virtual float elasticAmplitude
		{
			get{ return this.m_fElasticAmplitude; }
			set{ this.m_fElasticAmplitude = value; }
		}
		public virtual float elasticPeriod
		{
			get{ return this.m_fElasticPeriod; }
			set{ this.m_fElasticPeriod = value; }
		}
		public virtual float backDuration
		{
			get{ return this.m_fBackDuration; }
			set{ this.m_fBackDuration = value; }
		}
		public virtual float backParam
		{
			get{ return this.m_fBackParam; }
			set{ this.m_fBackParam = value; }
		}
		public virtual int spinDistance
		{
			get{ return this.m_nSpinDistance; }
			set{ this.m_nSpinDistance = value; }
		}
		public virtual int spinDistanceStep
		{
			get{ return this.m_nSpinDistanceStep; }
			set{ this.m_nSpinDistanceStep = value; }
		}
		public virtual int expectationExtra
		{
			get{ return this.m_nExpectationExtra; }
			set{ this.m_nExpectationExtra = value; }
		}
		public virtual int dummyDistance
		{
			get{ return this.m_nDummyDistance; }
			set{ this.m_nDummyDistance = value; }
		}
		public virtual int stopDistStep
		{
			get{ return this.m_nStopDistStep; }
			set{ this.m_nStopDistStep = value; }
		}
		/// <summary>
		/// Any nonzero value sets true, so writing 2 reads back as 1.
		/// </summary>
		public virtual int backOrElastic
		{
			get{ return this.m_bBackOrElastic ? 1 : 0; }
			set{ this.m_bBackOrElastic = value == 0 ? false : true; }
		}
		public virtual float durationBetweenCascade
		{
			get{ return this.m_fDurationBetweenCascade; }
			set{ this.m_fDurationBetweenCascade = value; }
		}
		public virtual float delayBetweenCascadeReel
		{
			get{ return this.m_fDelayBetweenCascadeReel; }
			set{ this.m_fDelayBetweenCascadeReel = value; }
		}
		public virtual float delayBetweenCascadeSymbol
		{
			get{ return this.m_fDelayBetweenCascadeSymbol; }
			set{ this.m_fDelayBetweenCascadeSymbol = value; }
		}

		/// <summary>
		/// Spin length grows per reel. With the defaults, reel 3 moves 20 + 3 × 4 = 32 symbols.
		/// </summary>
		public int getReelSpinMoveCount(int nReelIndex)
		{
			return this.spinDistance + nReelIndex * this.spinDistanceStep;
		}

		/// <summary>
		/// Returns 1 for every reel index.
		/// </summary>
		public int getArgument_ReelSpinMoveType(int nReelIndex)
		{
			return 1;
		}
	}
}
