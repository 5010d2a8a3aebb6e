/*
 * Emits particles into GameState.gravityParticles, which is used as a ring. lastGravityParticle is
 * the next slot to write, and a slot that already holds a particle has it reinitialised rather
 * than replaced.
 */
namespace Game
{
	class ParticleUtil
	{
		public static void EmitGravityParticle(int x, int z, float vx, float vz, int ticks, short type)
		{
			// reuse the pool's next particle
			MovingParticle particle = GameState.gravityParticles[GameState.lastGravityParticle];
			if (particle == null)
			{
				GameState.gravityParticles[GameState.lastGravityParticle] = new MovingParticle(x, z, vx, vz, ticks, type);
			} else
			{
				particle.Initialise(x, z, vx, vz, ticks, type);
			}
			// With 256 slots, as the jettison test relies on, slot 255 wraps to 0.
			GameState.lastGravityParticle = (GameState.lastGravityParticle + 1) % GameState.gravityParticles.Length;
		}
	}
}
