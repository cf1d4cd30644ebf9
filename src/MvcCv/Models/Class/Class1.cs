/*
 * Groups six lists of entity rows (about, experience, education, interests, skills and courses)
 * into one object that carries them together.
 */
using MVCCV.Models.Entity;
using System.Collections.Generic;

namespace MVCCV.Models.Class
{
    public class Class1
    {
        public List<TBL_ABOUT> VarAbout { get; set; }
        public List<TBL_EXPERIENCE> VarExperience { get; set; }
        public List<TBL_EDUCATION> VarEducation { get; set; }
        public List<TBL_INTERESTS> VarInterests { get; set; }
        public List<TBL_SKILLS> VarSkills { get; set; }
        public List<TBL_COURSES> VarCourses { get; set; }
    }
}
