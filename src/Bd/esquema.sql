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
