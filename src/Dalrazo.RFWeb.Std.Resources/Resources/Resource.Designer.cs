namespace Dalrazo.RFWeb.Std.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Dalrazo.RFWeb.Std.Recursos.Resources.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string button_accept {
            get {
                return ResourceManager.GetString("button_accept", resourceCulture);
            }
        }
        
        public static string button_activate {
            get {
                return ResourceManager.GetString("button_activate", resourceCulture);
            }
        }

        public static string button_add {
            get {
                return ResourceManager.GetString("button_add", resourceCulture);
            }
        }
        
        public static string button_cancel {
            get {
                return ResourceManager.GetString("button_cancel", resourceCulture);
            }
        }
        
        public static string button_confirm {
            get {
                return ResourceManager.GetString("button_confirm", resourceCulture);
            }
        }
        
        public static string button_connect {
            get {
                return ResourceManager.GetString("button_connect", resourceCulture);
            }
        }
        
        public static string button_details {
            get {
                return ResourceManager.GetString("button_details", resourceCulture);
            }
        }
        
        public static string button_end {
            get {
                return ResourceManager.GetString("button_end", resourceCulture);
            }
        }

        public static string button_new {
            get {
                return ResourceManager.GetString("button_new", resourceCulture);
            }
        }
        
        public static string button_none {
            get {
                return ResourceManager.GetString("button_none", resourceCulture);
            }
        }
        
        public static string button_print {
            get {
                return ResourceManager.GetString("button_print", resourceCulture);
            }
        }
        
        public static string button_regularize {
            get {
                return ResourceManager.GetString("button_regularize", resourceCulture);
            }
        }
        
        public static string button_save {
            get {
                return ResourceManager.GetString("button_save", resourceCulture);
            }
        }
        
        public static string button_select {
            get {
                return ResourceManager.GetString("button_select", resourceCulture);
            }
        }

        public static string button_select_shrt {
            get {
                return ResourceManager.GetString("button_select_shrt", resourceCulture);
            }
        }

        public static string button_signature {
            get {
                return ResourceManager.GetString("button_signature", resourceCulture);
            }
        }
        
        public static string button_update {
            get {
                return ResourceManager.GetString("button_update", resourceCulture);
            }
        }
        
        public static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        public static string document_type {
            get {
                return ResourceManager.GetString("document_type", resourceCulture);
            }
        }
        
        public static string error_article_not_found {
            get {
                return ResourceManager.GetString("error_article_not_found", resourceCulture);
            }
        }
        
        public static string error_batch_not_found {
            get {
                return ResourceManager.GetString("error_batch_not_found", resourceCulture);
            }
        }

        public static string error_insert_order {
            get {
                return ResourceManager.GetString("error_insert_order", resourceCulture);
            }
        }

        public static string error_prep_pedido {
            get {
                return ResourceManager.GetString("error_prep_pedido", resourceCulture);
            }
        }

        public static string error_ref_incorrect {
            get {
                return ResourceManager.GetString("error_ref_incorrect", resourceCulture);
            }
        }

        public static string error_select_order {
            get {
                return ResourceManager.GetString("error_select_order", resourceCulture);
            }
        }
        
        public static string label_almacen {
            get {
                return ResourceManager.GetString("label_almacen", resourceCulture);
            }
        }
        
        public static string label_almacen_destino {
            get {
                return ResourceManager.GetString("label_almacen_destino", resourceCulture);
            }
        }
        
        public static string label_almacen_origen {
            get {
                return ResourceManager.GetString("label_almacen_origen", resourceCulture);
            }
        }

        public static string label_article {
            get {
                return ResourceManager.GetString("label_article", resourceCulture);
            }
        }

        public static string label_articulo {
            get {
                return ResourceManager.GetString("label_articulo", resourceCulture);
            }
        }

        public static string label_articulo_short {
            get {
                return ResourceManager.GetString("label_articulo_short", resourceCulture);
            }
        }
        
        public static string label_batch {
            get {
                return ResourceManager.GetString("label_batch", resourceCulture);
            }
        }
        
        public static string label_client {
            get {
                return ResourceManager.GetString("label_client", resourceCulture);
            }
        }
        
        public static string label_company_empty {
            get {
                return ResourceManager.GetString("label_company_empty", resourceCulture);
            }
        }
        
        public static string label_copies {
            get {
                return ResourceManager.GetString("label_copies", resourceCulture);
            }
        }
        
        public static string label_date {
            get {
                return ResourceManager.GetString("label_date", resourceCulture);
            }
        }

        public static string label_DB {
            get {
                return ResourceManager.GetString("label_DB", resourceCulture);
            }
        }

        public static string label_delivery_note {
            get {
                return ResourceManager.GetString("label_delivery_note", resourceCulture);
            }
        }

        public static string label_delivery_note_ref {
            get {
                return ResourceManager.GetString("label_delivery_note_ref", resourceCulture);
            }
        }

        public static string label_description {
            get {
                return ResourceManager.GetString("label_description", resourceCulture);
            }
        }
        
        public static string label_destination {
            get {
                return ResourceManager.GetString("label_destination", resourceCulture);
            }
        }
        
        public static string label_group {
            get {
                return ResourceManager.GetString("label_group", resourceCulture);
            }
        }
        
        public static string label_labels {
            get {
                return ResourceManager.GetString("label_labels", resourceCulture);
            }
        }
        
        public static string label_login {
            get {
                return ResourceManager.GetString("label_login", resourceCulture);
            }
        }
        
        public static string label_logout {
            get {
                return ResourceManager.GetString("label_logout", resourceCulture);
            }
        }

        public static string label_lote {
            get {
                return ResourceManager.GetString("label_lote", resourceCulture);
            }
        }

        public static string label_lote_dest {
            get {
                return ResourceManager.GetString("label_lote_dest", resourceCulture);
            }
        }

        public static string label_lote_orig {
            get {
                return ResourceManager.GetString("label_lote_orig", resourceCulture);
            }
        }
        
        public static string label_movTip {
            get {
                return ResourceManager.GetString("label_movTip", resourceCulture);
            }
        }
        
        public static string label_name {
            get {
                return ResourceManager.GetString("label_name", resourceCulture);
            }
        }
        
        public static string label_order {
            get {
                return ResourceManager.GetString("label_order", resourceCulture);
            }
        }
        
        public static string label_packages {
            get {
                return ResourceManager.GetString("label_packages", resourceCulture);
            }
        }
        
        public static string label_pass {
            get {
                return ResourceManager.GetString("label_pass", resourceCulture);
            }
        }
        
        public static string label_pending {
            get {
                return ResourceManager.GetString("label_pending", resourceCulture);
            }
        }

        public static string label_print_copy_number {
            get {
                return ResourceManager.GetString("label_print_copy_number", resourceCulture);
            }
        }

        public static string label_quantity {
            get {
                return ResourceManager.GetString("label_quantity", resourceCulture);
            }
        }

        public static string label_quantity_shrt {
            get {
                return ResourceManager.GetString("label_quantity_shrt", resourceCulture);
            }
        }
        
        public static string label_ref {
            get {
                return ResourceManager.GetString("label_ref", resourceCulture);
            }
        }
        
        public static string label_shipper {
            get {
                return ResourceManager.GetString("label_shipper", resourceCulture);
            }
        }
        
        public static string label_source {
            get {
                return ResourceManager.GetString("label_source", resourceCulture);
            }
        }

        public static string label_stock {
            get {
                return ResourceManager.GetString("label_stock", resourceCulture);
            }
        }
        
        public static string label_stock_current {
            get {
                return ResourceManager.GetString("label_stock_current", resourceCulture);
            }
        }
        
        public static string label_stock_new {
            get {
                return ResourceManager.GetString("label_stock_new", resourceCulture);
            }
        }
        
        public static string label_template {
            get {
                return ResourceManager.GetString("label_template", resourceCulture);
            }
        }

        public static string label_ubic_dest {
            get {
                return ResourceManager.GetString("label_ubic_dest", resourceCulture);
            }
        }

        public static string label_ubic_orig {
            get {
                return ResourceManager.GetString("label_ubic_orig", resourceCulture);
            }
        }
        
        public static string label_ubicacion {
            get {
                return ResourceManager.GetString("label_ubicacion", resourceCulture);
            }
        }

        public static string label_ubicacion_shrt {
            get {
                return ResourceManager.GetString("label_ubicacion_shrt", resourceCulture);
            }
        }

        public static string label_user {
            get {
                return ResourceManager.GetString("label_user", resourceCulture);
            }
        }

        public static string label_vehicle {
            get {
                return ResourceManager.GetString("label_vehicle", resourceCulture);
            }
        }

        public static string label_weight {
            get {
                return ResourceManager.GetString("label_weight", resourceCulture);
            }
        }

        public static string Lov_Boton_Aceptar {
            get {
                return ResourceManager.GetString("Lov.Boton.Aceptar", resourceCulture);
            }
        }
        
        public static string Lov_Label_Buscar {
            get {
                return ResourceManager.GetString("Lov.Label.Buscar", resourceCulture);
            }
        }

        public static string menu_delivery_note_change {
            get {
                return ResourceManager.GetString("menu_delivery_note_change", resourceCulture);
            }
        }

        public static string menu_delivery_note_date {
            get {
                return ResourceManager.GetString("menu_delivery_note_date", resourceCulture);
            }
        }
        
        public static string menu_new {
            get {
                return ResourceManager.GetString("menu_new", resourceCulture);
            }
        }

        public static string menu_no_observations {
            get {
                return ResourceManager.GetString("menu_no_observations", resourceCulture);
            }
        }

        public static string menu_observations {
            get {
                return ResourceManager.GetString("menu_observations", resourceCulture);
            }
        }

        public static string menu_package_quantity {
            get {
                return ResourceManager.GetString("menu_package_quantity", resourceCulture);
            }
        }
        
        public static string menu_packages {
            get {
                return ResourceManager.GetString("menu_packages", resourceCulture);
            }
        }
        
        public static string menu_show {
            get {
                return ResourceManager.GetString("menu_show", resourceCulture);
            }
        }

        public static string message_multiple_products {
            get {
                return ResourceManager.GetString("message_multiple_products", resourceCulture);
            }
        }

        public static string message_no_observations {
            get {
                return ResourceManager.GetString("message_no_observations", resourceCulture);
            }
        }

        public static string Notificacion_boton_Aceptar {
            get {
                return ResourceManager.GetString("Notificacion.boton.Aceptar", resourceCulture);
            }
        }
        
        public static string Notificacion_error_Titulo {
            get {
                return ResourceManager.GetString("Notificacion.error.Titulo", resourceCulture);
            }
        }

        public static string Notificacion_mensaje_Titulo {
            get {
                return ResourceManager.GetString("Notificacion.mensaje.Titulo", resourceCulture);
            }
        }

        public static string RF_label_ggclipr_cod {
            get {
                return ResourceManager.GetString("RF_label_ggclipr_cod", resourceCulture);
            }
        }
        
        public static string table_head_article {
            get {
                return ResourceManager.GetString("table_head_article", resourceCulture);
            }
        }
        
        public static string table_head_article_list {
            get {
                return ResourceManager.GetString("table_head_article_list", resourceCulture);
            }
        }
        
        public static string table_head_available {
            get {
                return ResourceManager.GetString("table_head_available", resourceCulture);
            }
        }
        
        public static string table_head_batch {
            get {
                return ResourceManager.GetString("table_head_batch", resourceCulture);
            }
        }
        
        public static string table_head_bulto {
            get {
                return ResourceManager.GetString("table_head_bulto", resourceCulture);
            }
        }
        
        public static string table_head_code {
            get {
                return ResourceManager.GetString("table_head_code", resourceCulture);
            }
        }
        
        public static string table_head_company_code {
            get {
                return ResourceManager.GetString("table_head_company_code", resourceCulture);
            }
        }
        
        public static string table_head_date {
            get {
                return ResourceManager.GetString("table_head_date", resourceCulture);
            }
        }
        
        public static string table_head_description {
            get {
                return ResourceManager.GetString("table_head_description", resourceCulture);
            }
        }
        
        public static string table_head_details {
            get {
                return ResourceManager.GetString("table_head_details", resourceCulture);
            }
        }

        public static string table_head_location {
            get {
                return ResourceManager.GetString("table_head_location", resourceCulture);
            }
        }
        
        public static string table_head_name {
            get {
                return ResourceManager.GetString("table_head_name", resourceCulture);
            }
        }

        public static string table_head_number {
            get {
                return ResourceManager.GetString("table_head_number", resourceCulture);
            }
        }
        
        public static string table_head_packages {
            get {
                return ResourceManager.GetString("table_head_packages", resourceCulture);
            }
        }
        
        public static string table_head_pending {
            get {
                return ResourceManager.GetString("table_head_pending", resourceCulture);
            }
        }
        
        public static string table_head_phase {
            get {
                return ResourceManager.GetString("table_head_phase", resourceCulture);
            }
        }
        
        public static string table_head_quantity {
            get {
                return ResourceManager.GetString("table_head_quantity", resourceCulture);
            }
        }

        public static string table_head_selection {
            get {
                return ResourceManager.GetString("table_head_selection", resourceCulture);
            }
        }

        public static string table_head_short_code {
            get {
                return ResourceManager.GetString("table_head_short_code", resourceCulture);
            }
        }

        public static string table_head_short_description {
            get {
                return ResourceManager.GetString("table_head_short_description", resourceCulture);
            }
        }

        public static string table_head_shrt_quantity {
            get {
                return ResourceManager.GetString("table_head_shrt_quantity", resourceCulture);
            }
        }

        public static string table_head_state {
            get {
                return ResourceManager.GetString("table_head_state", resourceCulture);
            }
        }

        public static string table_head_type {
            get {
                return ResourceManager.GetString("table_head_type", resourceCulture);
            }
        }
        
        public static string table_length_menu {
            get {
                return ResourceManager.GetString("table_length_menu", resourceCulture);
            }
        }
        
        public static string table_loading_records {
            get {
                return ResourceManager.GetString("table_loading_records", resourceCulture);
            }
        }

        public static string table_next {
            get {
                return ResourceManager.GetString("table_next", resourceCulture);
            }
        }
        
        public static string table_no_data {
            get {
                return ResourceManager.GetString("table_no_data", resourceCulture);
            }
        }

        public static string table_prev {
            get {
                return ResourceManager.GetString("table_prev", resourceCulture);
            }
        }

        public static string table_processing {
            get {
                return ResourceManager.GetString("table_processing", resourceCulture);
            }
        }

        public static string table_search {
            get {
                return ResourceManager.GetString("table_search", resourceCulture);
            }
        }
        
        public static string table_showing_registers {
            get {
                return ResourceManager.GetString("table_showing_registers", resourceCulture);
            }
        }
        
        public static string table_sinfo {
            get {
                return ResourceManager.GetString("table_sinfo", resourceCulture);
            }
        }
        
        public static string table_sinfo_empty {
            get {
                return ResourceManager.GetString("table_sinfo_empty", resourceCulture);
            }
        }
        
        public static string table_zeroRecordsMessage {
            get {
                return ResourceManager.GetString("table_zeroRecordsMessage", resourceCulture);
            }
        }

        public static string table_zeroRecordsMessage_no_clients {
            get {
                return ResourceManager.GetString("table_zeroRecordsMessage_no_clients", resourceCulture);
            }
        }

        public static string table_zeroRecordsMessage_no_stock {
            get {
                return ResourceManager.GetString("table_zeroRecordsMessage_no_stock", resourceCulture);
            }
        }
        
        public static string title_article_list {
            get {
                return ResourceManager.GetString("title_article_list", resourceCulture);
            }
        }
        
        public static string title_batch_list {
            get {
                return ResourceManager.GetString("title_batch_list", resourceCulture);
            }
        }
        
        public static string title_camera {
            get {
                return ResourceManager.GetString("title_camera", resourceCulture);
            }
        }
        
        public static string title_clients {
            get {
                return ResourceManager.GetString("title_clients", resourceCulture);
            }
        }

        public static string title_company {
            get {
                return ResourceManager.GetString("title_company", resourceCulture);
            }
        }

        public static string title_delivery_note_ref {
            get {
                return ResourceManager.GetString("title_delivery_note_ref", resourceCulture);
            }
        }

        public static string title_delivery_note_selection {
            get {
                return ResourceManager.GetString("title_delivery_note_selection", resourceCulture);
            }
        }
        
        public static string title_error {
            get {
                return ResourceManager.GetString("title_error", resourceCulture);
            }
        }

        public static string title_etiquetas_articulo {
            get {
                return ResourceManager.GetString("title_etiquetas_articulo", resourceCulture);
            }
        }

        public static string title_etiquetas_pedido {
            get {
                return ResourceManager.GetString("title_etiquetas_pedido", resourceCulture);
            }
        }

        public static string title_expedition {
            get {
                return ResourceManager.GetString("title_expedition", resourceCulture);
            }
        }
        
        public static string title_inventory {
            get {
                return ResourceManager.GetString("title_inventory", resourceCulture);
            }
        }

        public static string title_inventory_warehouse {
            get {
                return ResourceManager.GetString("title_inventory_warehouse", resourceCulture);
            }
        }

        public static string title_location {
            get {
                return ResourceManager.GetString("title_location", resourceCulture);
            }
        }
        
        public static string title_location_change {
            get {
                return ResourceManager.GetString("title_location_change", resourceCulture);
            }
        }

        public static string title_location_change_success_message {
            get {
                return ResourceManager.GetString("title_location_change_success_message", resourceCulture);
            }
        }

        public static string title_location_issue_success_message {
            get {
                return ResourceManager.GetString("title_location_issue_success_message", resourceCulture);
            }
        }

        public static string title_location_list {
            get {
                return ResourceManager.GetString("title_location_list", resourceCulture);
            }
        }
        
        public static string title_location_receipt_success_message {
            get {
                return ResourceManager.GetString("title_location_receipt_success_message", resourceCulture);
            }
        }
        
        public static string title_message {
            get {
                return ResourceManager.GetString("title_message", resourceCulture);
            }
        }

        public static string title_multiple_products {
            get {
                return ResourceManager.GetString("title_multiple_products", resourceCulture);
            }
        }

        public static string title_packages {
            get {
                return ResourceManager.GetString("title_packages", resourceCulture);
            }
        }
        
        public static string title_packages_new {
            get {
                return ResourceManager.GetString("title_packages_new", resourceCulture);
            }
        }

        public static string title_print_delivery_note {
            get {
                return ResourceManager.GetString("title_print_delivery_note", resourceCulture);
            }
        }

        public static string title_print_order {
            get {
                return ResourceManager.GetString("title_print_order", resourceCulture);
            }
        }
        
        public static string title_query_article {
            get {
                return ResourceManager.GetString("title_query_article", resourceCulture);
            }
        }

        public static string title_query_location {
            get {
                return ResourceManager.GetString("title_query_location", resourceCulture);
            }
        }
        
        public static string title_reception {
            get {
                return ResourceManager.GetString("title_reception", resourceCulture);
            }
        }

        public static string title_shipping_data {
            get {
                return ResourceManager.GetString("title_shipping_data", resourceCulture);
            }
        }
        
        public static string title_shipping_vehicle_data {
            get {
                return ResourceManager.GetString("title_shipping_vehicle_data", resourceCulture);
            }
        }

        public static string title_subcontrataciones {
            get {
                return ResourceManager.GetString("title_subcontrataciones", resourceCulture);
            }
        }

        public static string title_update_weight {
            get {
                return ResourceManager.GetString("title_update_weight", resourceCulture);
            }
        }

        public static string title_warehouse_issues {
            get {
                return ResourceManager.GetString("title_warehouse_issues", resourceCulture);
            }
        }

        public static string title_warehouse_receipts {
            get {
                return ResourceManager.GetString("title_warehouse_receipts", resourceCulture);
            }
        }
    }
}
