using System;

namespace Wizards_VS_Cyborgs
{
    class Move
    {

		public String name = "";
		public String type = "";
		public String element = "";
		public int damage = 0;
		public int mpCost = 0;

        private String boxText1 = "";
        private String boxText2 = "";

        private int boxWidth1 = 0;
        private int boxWidth2 = 0;

		public Move()
		{

		}

		public void Use(Entity entity, Entity target)
		{
            this.boxWidth1 = entity.name.Length + " used ".Length + this.name.Length + "!".Length;
            this.boxText1 = entity.name + " used " + this.name + "!";

			if (target.name == Game.player.name)
			{
                Display.noisyBox = true;
				Display.noisyPitch = 500;
				Display.noisyPitchMod = -50;
			}
			else
			{
                Display.noisyBox = true;
				Display.noisyPitch = 150;
				Display.noisyPitchMod = 50;
			}
			Effect(entity, target);
		}

		public virtual void Effect(Entity entity, Entity target)
		{

		}

        protected void DealDamage(Entity target, int damage)
        {
            this.boxWidth2 = target.name.Length + " lost ".Length + damage.ToString().Length + " HP!".Length;
            this.boxText2 = target.name + " lost " + damage + " HP!";

            target.Damage(damage);

            WriteMove();
        }

        private void WriteMove()
        {

            Display.Clear();

            Display.backgroundFill = "#ff0000";
            Display.backgroundLine = "#ff6666";
            Display.boxColor = "#ff0000";
            Display.boxColorBG = "#ff6666";
            Display.boxColorShadow = "#660000";
            Display.boxColorHeader = "#990000";
            Display.boxColorText = "#990000";

            Display.boxWidth = Display.FitWidth(this.boxWidth1, 0);
            Display.boxWidth = Display.FitWidth(this.boxWidth2, Display.boxWidth);

            Display.BoxTop();

            Display.WriteBox(this.boxText1);
            Display.WriteBox("");
            Display.WriteBox(this.boxText2);

            Display.BoxFooter();
        }

    }

}
