/*
 * Declares the Symptom entity from BaseSymptom and ISymptom, adding only forwarding constructors.
 */
using Core.Mobile.Common;

namespace Core.Mobile.Business
{
	/**
	 * Represents the Symptom
	 */
    public class Symptom : BaseSymptom, ISymptom
    {
        public Symptom() : base() {}

        /* CONSTRUCTORS */
        public Symptom(string primaryKey) : base(primaryKey) { }
        public Symptom(Symptom symptom) : base(symptom) { }
    }
}
