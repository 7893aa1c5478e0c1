-- Stands for the Astea ERP database (outside code): the tables and columns WorkOrderDAO reads, with sample work orders for the user root.
CREATE TABLE order_line (order_id varchar(20), site_company_id varchar(20), node_id varchar(20), caller_name varchar(60), cust_company_descr varchar(80), bill_to_address_id varchar(20), order_stat_uniq_id int);
CREATE TABLE address (address_id varchar(20), address_1 varchar(60), address_2 varchar(60), city varchar(40), state_prov_id varchar(10), zip varchar(12), phone_id varchar(20));
CREATE TABLE address_xref (address_id varchar(20), table_key varchar(20), is_primary char(1));
CREATE TABLE service_call (order_id varchar(20), serial_no varchar(30), sa_person_id varchar(30));
CREATE TABLE service_call_env (order_id varchar(20), eta_date datetime);
INSERT INTO address VALUES ('A100', '12 Mill Road', NULL, 'Leeds', 'West Yorkshire', 'LS1 4AB', '+44 113 496 0200');
INSERT INTO address VALUES ('A200', '3 Harbour Street', NULL, 'Bristol', 'Avon', 'BS1 5TT', '+44 117 496 0300');
INSERT INTO address_xref VALUES ('A100', 'SV1001', 'Y');
INSERT INTO address_xref VALUES ('A200', 'SV1002', 'Y');
INSERT INTO order_line VALUES ('SV1001', '100200', 'North', 'Ann Clarke', 'Acme Foods Ltd', 'A100', 100);
INSERT INTO order_line VALUES ('SV1002', '100300', 'South', 'Raj Patel', 'Acme Pharma', 'A200', 200);
INSERT INTO order_line VALUES ('SV1003', '100200', 'North', 'Ann Clarke', 'Acme Foods Ltd', 'A100', 900);
INSERT INTO service_call VALUES ('SV1001', 'B123456', 'root');
INSERT INTO service_call VALUES ('SV1002', 'X555001', 'root');
INSERT INTO service_call VALUES ('SV1003', 'B123456', 'root');
INSERT INTO service_call_env VALUES ('SV1001', '2026-12-20 09:00:00');
INSERT INTO service_call_env VALUES ('SV1002', '2026-12-22 13:30:00');
INSERT INTO service_call_env VALUES ('SV1003', '2026-11-30 08:00:00');
