/*
 * Contract for one anonymization method; implementers without their own description inherit the
 * fallback text.
 */
namespace Lab_Extensibility.AnonymizerAlgorithms
{
    public interface IAnonymizerAlgorithm
    {
        public Person Anonymize(Person person);
        public string GetAnonymizerDescription() => "There is no algorithm description";
    }
}
