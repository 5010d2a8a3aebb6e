/*
 * Holds a particle's x/z position, velocity, tick count and type; the constructor calls
 * Initialise, which can also overwrite every field of an existing instance.
 */
using UnityEngine;

namespace Game
{
	public class MovingParticle
	{
		public short type;
		public int ticks;
		public float x;
		public float z;
		public float vx;
		public float vz;

		public MovingParticle(int x, int z, float vx, float vz, int ticks, short type)
		{
			Initialise(x, z, vx, vz, ticks, type);
		}

		/// <summary>
		/// Integer x and z are widened to the float position fields.
		/// </summary>
		public void Initialise(int x, int z, float vx, float vz, int ticks, short type)
		{
			this.x = x;
			this.z = z;
			this.vx = vx;
			this.vz = vz;
			this.ticks = ticks;
			this.type = type;
		}
	}
}
