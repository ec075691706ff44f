/*
 * Input for recording a customs approval on the stock keyed by sto_Guid: GTIP code, tax pointer,
 * ÖTV type, amount and list number, customs tax rate and approval flag. ÖTV type and list number
 * are strings here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Reel.Entities.Concrete.IxvaTo;

namespace Reel.Entities.ViewModels.IxvaToViewModels.ProjectViewModels
{
    public class ProjectGumrukOnayAddViewModelHDF
    {
        public Guid sto_Guid { get; set; }

        public string GTIPKodu { get; set; }

        public int VergiPointer { get; set; }

        public string OtvUygulama { get; set; }

        public decimal OtvOranTutar { get; set; }

        public string OtvListeNo { get; set; }

        public string GumrukVergiOrani { get; set; }

        public bool GumrukOnayDurumu { get; set; }
    }
}
