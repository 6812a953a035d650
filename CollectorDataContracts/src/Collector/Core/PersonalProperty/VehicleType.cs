/*
 * Resolves a vehicle type description to its id. The two factory constructors load every type
 * through the DAO. The description constructor then searches that list, and when the search leaves
 * ID at -1 it saves a new type and takes ID from the saved result.
 */
using Collector.DataContracts;
using Collector.DataContracts.Daos;
using Collector.DataContracts.Dtos;
using System.Collections.Generic;

namespace Collector.Core.PersonalProperty
{
    public class VehicleType
    {
        private List<VehicleTypesDto> listOfVehicleTypes;
        private IVehicleTypesDao vDAO;
        private VehicleTypesDto NewVehicleType;
        public VehicleTypesDto SavedVehicleType;
        public int ID { get; private set; }
        public VehicleType() { }
        public VehicleType(IPersistenceFactory _storageFactory)
        {
            vDAO = _storageFactory.getVehicleTypeDao();
            listOfVehicleTypes = vDAO.getListofVehicleTypes();
        }

        public VehicleType(IPersistenceFactory _storageFactory, string Desc)
        {
            vDAO = _storageFactory.getVehicleTypeDao();
            listOfVehicleTypes = vDAO.getListofVehicleTypes();
            // For example, with types {3, "Truck"}, "Truck" sets ID to 3 and saves nothing, so
            // SavedVehicleType stays null.
            GetVehicleTypeIDByDescription(Desc);
            if (ID == -1)
            {
                NewVehicleType = new VehicleTypesDto()
                {
                    desc = Desc,
                    stickerFee = 0.00M,
                    typeId = this.ID
                };
                // The new DTO carries typeId -1 and fee 0, and ID takes the typeId returned by
                // Save.
                SavedVehicleType = vDAO.Save(NewVehicleType);
                ID = SavedVehicleType.typeId;
            }
        }

        public void GetVehicleTypeIDByDescription(string desc)
        {
            bool Found = false;
            foreach(VehicleTypesDto v in listOfVehicleTypes)
            {
                // This is a case-sensitive ordinal match, and since the loop never breaks, the
                // last duplicate description wins.
                if (v.desc == desc)
                {
                    ID = v.typeId;
                    Found = true;
                }
            }

            if (!Found)
            {
                ID = -1;
            }
        }
    }
}
