/*
 * Names beast species as integers, with None as zero.
 */
namespace BeastBreaker.Data
{
    public enum BeastSpecies
    {
        None,
        Boar,
        Frog,
        Tiger,
        Shark,
        Tutorial,
        Bird,
        Turtle,
        Flower,
        Crab,
        Octopus,
        Eggle,
        Antlion,
        Butterfly,
        Dragon,

        /// <summary>
        /// Takes the value 15, one past Dragon at 14.
        /// </summary>
        Tutorial_Bird
    }
}
