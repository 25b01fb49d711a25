/*
 * Offers init, load and save entry points for program setup. initObj does nothing, and the load
 * and save methods only construct a ModelDevice, reading and writing no values here.
 */
using System;
using TelsaVan.CompanyUserPc.AppMain;
using TelsaVan.CompanyUserPc.Model;

namespace TelsaVan.CompanyUserPc.Object
{
    class ObjProgramSetup
    {
        public void initObj()
        {
        }

        public void loadFromLocalConfigFile()
        {
            ModelDevice md      = new ModelDevice();
        }

        public void saveToLocalConfigFile()
        {
            ModelDevice md      = new ModelDevice();
        }
    }
}
