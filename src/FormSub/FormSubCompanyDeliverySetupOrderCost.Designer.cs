namespace TelsaVan.CompanyUserPc.FormSub
{
    partial class FormSubCompanyDeliverySetupOrderCost
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton ctr_btn_copy_from_other;
        private DevExpress.XtraEditors.GroupControl groupControlAdditionalCost;
        private DevExpress.XtraGrid.GridControl gridControlAdditionalCostByTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdditionalCostByTime;
        private DevExpress.XtraEditors.CheckEdit ctr_chx_use_company_cost_setup;
        private DevExpress.XtraEditors.GroupControl groupControlSetup;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_1;
        private DevExpress.XtraEditors.CheckEdit ctr_radio_delivery_cost_type_0;
        private DevExpress.XtraEditors.GroupControl groupControlUseCostBySection;
        private DevExpress.XtraEditors.GroupControl groupControlUseCostByDistance;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
