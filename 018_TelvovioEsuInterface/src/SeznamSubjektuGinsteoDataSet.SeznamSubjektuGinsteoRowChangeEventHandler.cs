namespace Telvovio.Esu.Interface {
    
    
    public partial class SeznamSubjektuGinsteoDataSet {
        
        /// <summary>
        ///Represents the method that handles the <see cref="SeznamSubjektuGinsteoDataTable.SeznamSubjektuGinsteoRowChanged"/>, <see cref="SeznamSubjektuGinsteoDataTable.SeznamSubjektuGinsteoRowChanging"/>, <see cref="SeznamSubjektuGinsteoDataTable.SeznamSubjektuGinsteoRowDeleted"/> and <see cref="SeznamSubjektuGinsteoDataTable.SeznamSubjektuGinsteoRowDeleting"/> events.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("GDataSetGenerator478", "482.1.0.0")]
        public delegate void SeznamSubjektuGinsteoRowChangeEventHandler(object sender, SeznamSubjektuGinsteoRowChangeEvent e);
    }
}
