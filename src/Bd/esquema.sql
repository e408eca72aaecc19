-- Esquema de la base de datos de la API de Salesforce (PostgreSQL).

create table integraciones (
	n_sec bigserial primary key,
	objeto text not null,
	datos jsonb not null,
	estado text not null default 'PEN',
	fecha timestamp,
	observaciones text
);

-- Direcciones de las razones sociales; las de clientes y proveedores también.
create table rsocdir (
	rsocial_cod text not null,
	rsocdir_cod text not null,
	sf_rsocdir text,
	rscodir_nom text,
	dir text,
	cod_postal text,
	iso_cod text,
	provi_cod text,
	poblac_cod text,
	poblac_nom text,
	telefonos text,
	telefax text,
	e_mail text,
	ggmenvio_cod text,
	primary key (rsocial_cod, rsocdir_cod)
);

-- Clientes: la ficha de cada uno, sus contactos y el enlace de cada tipo de dirección (SOC, ENV,
-- FAC, PAG, COR) con una dirección de su razón social.
create table clientes (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggclipr_cod integer not null,
	sf_ggclipr text,
	ggclipr_nom text,
	rsocial_cod text,
	web text,
	riesgocon numeric,
	portes_pd text,
	albval_sn text,
	detaliva_sn text,
	tipfactalb integer not null default 0,
	gvfacnivel_cod integer not null default 0,
	n_copfactu integer,
	n_copfaccli integer,
	f_alta timestamp,
	f_baja timestamp,
	ncodprove text,
	ggmenvio_cod text,
	ggvehiculo_cod text,
	monedas_cod text,
	ggestado_cod text,
	central_cod integer,
	gatariftip_def text,
	idiomas_cod text,
	gvagente_cod integer,
	ggclipr_fac integer not null default 0,
	gaunitip_pr text,
	factutipo_cod text,
	ggalbtip_cod text,
	ggfacagrup_cod text,
	modo_firma_fact text,
	rsocial_nom text,
	rsoccondi jsonb,
	ggcliclasi jsonb,
	ggcliprobs jsonb,
	primary key (empgrupo_cod, ggclipr_cod)
);

create table clientes_contactos (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggclipr_cod integer not null,
	sf_cod text,
	contactip_cod text not null,
	nombre text not null,
	telefonos text,
	telefax text,
	e_mail text,
	comentario text,
	telefmovil text,
	rsocdir_cod text,
	rsoccontacla jsonb,
	primary key (empgrupo_cod, ggclipr_cod, contactip_cod, nombre)
);

create table clientes_direcciones (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggclipr_cod integer not null,
	tipo text not null,
	rsocial_cod text not null,
	rsocdir_cod text not null,
	primary key (empgrupo_cod, ggclipr_cod, tipo)
);

-- Proveedores: como los clientes.
create table proveedores (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggclipr_cod integer not null,
	sf_ggclipr text,
	ggclipr_nom text,
	rsocial_cod text,
	web text,
	portes_pd text,
	albval_sn text,
	detaliva_sn text,
	tipfactalb integer not null default 0,
	gvfacnivel_cod integer not null default 0,
	ggcomfactu integer not null default 0,
	n_copfactu integer,
	n_copfaccli integer,
	f_alta timestamp,
	f_baja timestamp,
	ncodprove text,
	rsaarcon_cod text,
	log_n text,
	ggmenvio_cod text,
	ggvehiculo_cod text,
	monedas_cod text,
	ggestado_cod text,
	central_cod integer,
	ggmceco_cod text,
	ggdeptartip_cod text,
	gatariftip_def text,
	idiomas_cod text,
	gvagente_cod integer,
	ggclipr_fac integer not null default 0,
	gaunitip_pr text,
	gaccurec_cod text,
	factutipo_cod text,
	cliprefactu_cod text,
	propietario_cod text,
	ggalbtip_cod text,
	ggfacagrup_cod text,
	modo_firma_fact text,
	rsocial_nom text,
	ggcliclasi jsonb,
	ggcliprobs jsonb,
	primary key (empgrupo_cod, ggclipr_cod)
);

create table proveedores_contactos (like clientes_contactos including all);

create table proveedores_direcciones (like clientes_direcciones including all);

-- Ofertas de venta: cada revisión de una oferta con sus datos, sus capítulos y las líneas de cada
-- capítulo. La oferta es su última revisión; los importes salen de las líneas.
create table ofertas (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggofetip_cod text not null,
	n_ofe integer not null,
	n_revision integer not null,
	sf_quote text,
	sf_oportunidad text,
	ggclipr_cod integer,
	rscodir_env text,
	rsocdir_fac text,
	f_ofe date,
	atte text,
	ggestado_cod text,
	su_ref_ofe text,
	ggestcampa_cod text,
	monedas_cod text,
	f_caducidad date,
	ggofeclasi jsonb,
	ggofeobs jsonb,
	ggofedtoc jsonb,
	primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision)
);

create table ofertas_capitulos (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggofetip_cod text not null,
	n_ofe integer not null,
	n_revision integer not null,
	capitulo integer not null,
	descrip text,
	primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, capitulo)
);

create table ofertas_lineas (
	empgrupo_cod text not null,
	emp_cod text not null,
	ggofetip_cod text not null,
	n_ofe integer not null,
	n_revision integer not null,
	capitulo integer not null,
	n_lin integer not null,
	sf_ggofelin text,
	gaart_cod text,
	descrip text,
	gaalmnom_cod text,
	c_uni1 numeric not null default 0,
	pr_precio numeric,
	pj_dtomed numeric,
	i_brutoemp numeric not null default 0,
	i_netoext numeric not null default 0,
	obser text,
	f_entrprev date,
	ggofelcla jsonb,
	ggofelobs jsonb,
	primary key (empgrupo_cod, emp_cod, ggofetip_cod, n_ofe, n_revision, capitulo, n_lin)
);
