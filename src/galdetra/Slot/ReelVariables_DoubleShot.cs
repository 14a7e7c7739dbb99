/*
 * Tunes reel spin and stop motion for DoubleShot. The multi variant starts from these values and
 * raises only the spin velocity and spin distance.
 */
namespace galdetra.Slot
{
    public class ReelVariables_DoubleShot : ReelVariables
    {
        protected override void overrideValues()
        {
            m_fVelocity = 0.035f;
            m_fVelocityStop = 0.035f;
            m_fVelocityExpect = 0.03f;
            m_nSpinDistance = 14;
            m_nSpinDistanceStep = 14;
            m_nStopDistStep = 0;
            m_nExpectationExtra = 70;
            m_bBackOrElastic = false;
            m_fElasticDuration = 0.4f;
            m_fElasticAmplitude = 1f;
            m_fElasticPeriod = 0.09f;
        }
    }

    public class ReelVariables_Multi_DoubleShot : ReelVariables_DoubleShot
    {
        protected override void overrideValues()
        {
            // Calling base first keeps every value not reassigned below, such as the elastic
            // settings. The stop and expectation velocities are reassigned to the same numbers the
            // base already uses.
            base.overrideValues();
            m_fVelocity = 0.05f;
            m_fVelocityStop = 0.035f;
            m_fVelocityExpect = 0.03f;
            m_nSpinDistance = 32;
        }
    }
}
